using System;
using UnityEngine;

[Serializable]
public class playogg : MonoBehaviour
{
    public MovieTexture movTex;
    public bool loop;
    
    /// <summary>
    /// Unity never calls this on its own because the name is not Start.
    /// </summary>
    public void Starts()
    {
        renderer.material.mainTexture = movTex;
        movTex.Play();
        movTex.loop = true;
    }
}

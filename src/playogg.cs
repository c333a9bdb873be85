using System;
using UnityEngine;

[Serializable]
public class playogg : MonoBehaviour
{
    public MovieTexture movTex;
    public bool loop;
    
    /// <summary>
    /// Unity calls this once, when the script starts.
    /// </summary>
    public void Start()
    {
        renderer.material.mainTexture = movTex;
        movTex.Play();
        movTex.loop = loop;
    }
}

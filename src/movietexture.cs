using System;
using UnityEngine;

/// <summary>
/// Empty behaviour; both Unity callbacks are present but have no body.
/// </summary>
[Serializable]
public class movietexture : MonoBehaviour
{
    
    // Use this for initialization
    public void Start()
    {
        
    }

    // Update is called once per frame
    public void Update()
    {
        
    }
}

using System;
using UnityEngine;

/// <summary>
/// Empty behaviour; the class name differs from its file name.
/// </summary>
[Serializable]
public class moie : MonoBehaviour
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

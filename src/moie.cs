using System;
using UnityEngine;

/// <summary>
/// Empty behaviour; Start and Update are present but have no body.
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

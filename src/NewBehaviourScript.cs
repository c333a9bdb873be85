using System;
using UnityEngine;

/// <summary>
/// Empty behaviour; Start and Update do nothing.
/// </summary>
[Serializable]
public class NewBehaviourScript : MonoBehaviour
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

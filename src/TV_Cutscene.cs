/*
 * Shows a movie texture on this object's material when the player enters the trigger or E is
 * pressed, and pauses it on Q.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class TV_Cutscene : MonoBehaviour
{
    public MovieTexture movTex;
    
    public IEnumerator OnTriggerEnter(Collider Obj)
    {
        if (Obj.gameObject.tag == "Player")
        {
            renderer.material.mainTexture = movTex;
            movTex.Play();
            // As a coroutine, the handler logs three seconds after playback starts without
            // blocking frames.
            yield return new WaitForSeconds(3);
            Debug.Log ("Test");
        }
    }
    
    public void Update()
    {
        if(Input.GetKeyDown(KeyCode.E))
        {
            renderer.material.mainTexture = movTex;
            movTex.Play();
        }
        
        if(Input.GetKeyDown(KeyCode.Q))
        {
            movTex.Pause();
        }
    }
}

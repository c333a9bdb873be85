/*
 * Shows a movie texture on this object's material when the player enters the trigger or E is
 * pressed, and pauses it on Q; a trigger entry also loads another scene three seconds later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class PlayMovie : MonoBehaviour
{
    public MovieTexture movTex;
    public bool loop;
    
    public IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            renderer.material.mainTexture = movTex;
            movTex.Play();
            // Unity runs this handler as a coroutine, so the wait does not block frames.
            yield return new WaitForSeconds(3);
            Application.LoadLevel("NewScene");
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

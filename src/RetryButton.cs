/*
 * When a mouse press on this object is released, zeroes the global score and loads the Game scene.
 */
using System;
using UnityEngine;

[Serializable]
public class RetryButton : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void OnMouseUp()
    {
        Global.Score = 0;
        Application.LoadLevel("Game");
    }
}

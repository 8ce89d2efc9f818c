/*
 * When a mouse press on this object is released, opens a fixed web page.
 */
using System;
using UnityEngine;

[Serializable]
public class VK : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void OnMouseUp()
    {
        Application.OpenURL("http://vk.com/example_page");
    }
}

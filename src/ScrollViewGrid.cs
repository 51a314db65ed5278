/*
 * Keeps an ordered list of child GameObjects for a scroll view and controls which of them are
 * visible. Items are added with AddChild. ShowList(n) activates the first n and deactivates the
 * rest, and decList removes and destroys the last item.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Utl;

public class ScrollViewGrid : MonoBehaviour
{
    List<GameObject> _list;
    public GameObject _content;
    public void Update()
    {
    }

    private void Awake()
    {
        _list = new List<GameObject>();
    }

    public int Count
    {
        get
        {
            // Reads 0 before Awake has created the list.
            if (_list == null)
                return 0;
            return _list.Count;
        }
    }

    public void AddChild(GameObject item)
    {
        item.transform.localScale = Vector3.one;
        _list.Add(item);
    }



    public void Clear()
    {
        _list.Clear();
    }

    public void ShowList(int index)
    {
        var count = _list.Count;
        for (int i = 0; i < count; i++)
        {
            // For example, with 5 items ShowList(3) shows items 0–2 and hides items 3 and 4; an
            // index of 0 or less hides all.
            if (i < index)
            {
                _list[i].SetActive(true);
            }
            else
            {
                _list[i].SetActive(false);
            }
        }
    }

    public void decList()
    {
        // Does nothing on an empty list.
        if (_list.Count == 0)
            return;

        var temp = _list[_list.Count - 1];
        _list.RemoveAt(_list.Count - 1);

        GameObject.Destroy(temp);
    }
}

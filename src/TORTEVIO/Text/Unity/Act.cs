/*
 * Builds a GameObject's hierarchy path by walking parents up to the root and prepending each name
 * with no separator, so Canvas, Panel, Button gives "CanvasPanelButton".
 */
using System.Text;
using UnityEngine;

namespace TORTEVIO.Text.Unity
{
    public class Act
    {
        public static string NameWithParent(GameObject go)
        {
            var         sb          = new StringBuilder();
            GameObject  traverseGo  = go;

            while (true)
            {
                sb.Insert(0, traverseGo.name);

                if (traverseGo.transform.parent == null)
                    break;

                traverseGo      = traverseGo.transform.parent.gameObject;
            }

            return sb.ToString();
        }        
    }
}

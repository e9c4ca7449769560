/*
 * Parses the JSON text set in the Inspector once on start and logs every top-level key and value,
 * as a quick check of MiniJSON's Deserialize.
 */
using UnityEngine;
using MiniJSON;
using System.Collections.Generic;

public class MiniJSONTest : MonoBehaviour
{
    public string jsonString;

    void Start()
    {
        Dictionary<string, object> dict = Json.Deserialize(jsonString) as Dictionary<string, object>;
        foreach (KeyValuePair<string, object> pair in dict)
        {
            Debug.Log(pair.Key + ": " + pair.Value);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}

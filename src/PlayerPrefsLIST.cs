/*
 * Holds one preference name and its value as two public strings.
 */
using UnityEngine;

//LIST of variables
public class PlayerPrefsLIST {
    public string fieldName;
    public string fieldValue;

    public PlayerPrefsLIST(string Newfield, string Newvalue)
    {
        fieldName = Newfield;
        fieldValue = Newvalue;
    }
}

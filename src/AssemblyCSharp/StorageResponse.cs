/*
 * Handles an App42 call's outcome: success keeps the result text and, for a Storage response,
 * copies the response and its documents' JSON into static fields of App42_Storage; failure keeps
 * and logs the exception text.
 */
using System;
using System.Collections.Generic;
using com.shephertz.app42.paas.sdk.csharp.storage;
using com.shephertz.app42.paas.sdk.csharp;
using UnityEngine;

namespace AssemblyCSharp
{
	public class  StorageResponse :App42CallBack
	{
		string  result=string.Empty;
	public	 void  OnSuccess (object obj)
		{
			result = obj.ToString ();
		
			
			
			if (obj is Storage) 
			{
				Storage response = (Storage)obj;

				App42_Storage.jsonFindValue = Convert.ToString(response);

				IList<Storage.JSONDocument> jsonDocList = response.GetJsonDocList();

				// Each pass overwrites jsonDocOutput, so only the last document's JSON remains; an
				// empty list leaves it unchanged.
				for (int i = 0; i < response.GetJsonDocList().Count; i++)
				{
					App42_Storage.jsonDocOutput = jsonDocList[i].GetJsonDoc();
				}
			}
		}
		
	public 	void OnException (Exception e)
		{
			result = e.ToString ();
			Debug.Log ("APP 42 Exception is : " + e);
		}
		public string getResult()
		{
			return result;
		}
		
	}
}

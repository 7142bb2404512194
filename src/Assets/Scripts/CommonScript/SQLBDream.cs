/*
 * Restores a saved game: BDreamReader copies each GameMangerKeys key found in the saved row into
 * GameManager as a bool, then opens GameScene1; clicking this object opens MenuScene instead.
 */
using UnityEngine;
using System.Collections.Generic;
using ApplicationManager;
using AssemblyCSharp;

/// <summary>
/// SQL bdream.用于封面人名的点击，与读取数据
///  </summary>
public class SQLBDream : MonoBehaviour {

	public void OnMouseDown()
	{
		Application.LoadLevel ("MenuScene");
	}

	/// <summary>
	/// B the dream reader. 第一步：读取数据；开启全局变量字典封装；
	/// </summary>
	public void BDreamReader(){
		Dictionary<string,object> buffDic = SQLManager.GetInstance ().ExecuteSelect ();
		int count=GameMangerKeys.GetInstance().Count();
		for (int i=0; i<count; i++) {
			string key = GameMangerKeys.GetInstance().StringAtIndex(i);
			object obj;
			// Keys with no matching column are skipped and keep their current GameManager value.
			if(buffDic.TryGetValue(key,out obj))
			{
				GameManager.SetForKey(key,(bool)obj);
			}
		}
		Application.LoadLevel ("GameScene1");
	}
}

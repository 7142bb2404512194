/*
 * Stores the game's bool flags as one row of the BDream table in an SQLite file under the
 * streaming assets folder. GetInstance probes for the table with HaveTable, creates it if the
 * probe fails, and then returns one shared instance that holds an open connection. ExecuteSelect
 * reads the row back as a column-to-value dictionary. ExecuteInsert replaces the row with the
 * current GameManager values, taken in GameMangerKeys order. HaveTable has to run before
 * CreateTable because it opens the static connection that CreateTable uses.
 */
using UnityEngine;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using AssemblyCSharp;

namespace ApplicationManager
{
	/// <summary>
	/// 存档数据库的读写
	/// </summary>
	public class SQLManager {
		private SqliteConnection BDreamConnection;
		/// <summary>
		/// Each HaveTable call opens this connection anew, and CreateTable reuses it, so it is only
		/// usable after HaveTable has run.
		/// </summary>
		private static SqliteConnection BDCreateTableConnection;
		private string connectionString = "Data Source=" + Application.streamingAssetsPath + "/Bdream.sqlite";

		private SQLManager(){
			connectionString = "Data Source=" + Application.streamingAssetsPath + "/Bdream.sqlite";
			Debug.Log (connectionString);
			BDreamConnection = new SqliteConnection (connectionString);
			BDreamConnection.Open ();
		}

		private static SQLManager s_SQLManager = null;
		public static string connection_static = "Data Source=" + Application.streamingAssetsPath + "/Bdream.sqlite";

		public static SQLManager GetInstance(){
			// The table check runs on every call, not just the first one, so each call opens
			// another static connection.
			if (!HaveTable ()) {
				CreateTable ();
			}
			if (s_SQLManager == null) {
				s_SQLManager = new SQLManager ();
			}
			return s_SQLManager;
		}

		/// <summary>
		/// 读取存档，列名对应值
		/// </summary>
		public Dictionary<string,object> ExecuteSelect(){
			Dictionary<string,object> resultDic = new Dictionary<string, object> ();
			SqliteCommand command = BDreamConnection.CreateCommand ();
			command.CommandText = "select * from BDream";
			SqliteDataReader reader = command.ExecuteReader ();
			while (reader.Read()) {
				for (int i=0; i<reader.FieldCount; i++) {
					Debug.Log (reader.GetName (i) + "||" + reader.GetValue (i));
					// Each column name becomes a key, and Dictionary.Add throws ArgumentException
					// on a repeated name. A table with more than one row therefore fails here,
					// which is why ExecuteInsert deletes before it inserts.
					resultDic.Add (reader.GetName (i), reader.GetValue (i));
				}
			}
			return resultDic;
		}

		/// <summary>
		/// 清空存档后写入当前的全局变量
		/// </summary>
		public void ExecuteInsert(){
			string deleteSql = "delete from BDream";
			SqliteCommand deleteCommand = BDreamConnection.CreateCommand ();
			deleteCommand.CommandText = deleteSql;
			deleteCommand.ExecuteNonQuery ();
			// Values are placed by position, so the order of GameMangerKeys must match the column
			// order in CreateTable. For two keys holding true and false, the text becomes insert
			// into BDream values('1','False'); because concatenating a bool writes its text.
			string insertSql = "insert into BDream values('";
			int count = GameMangerKeys.GetInstance ().Count ();
			for (int i=0; i<count-1; i++) {
				if (GameManager.BoolForKey (GameMangerKeys.GetInstance ().StringAtIndex (i))) {
					insertSql += "1','";
				} else {
					insertSql = insertSql + GameManager.BoolForKey (GameMangerKeys.GetInstance ().StringAtIndex (i)) + "','";
				}
			}
			// The last key is handled apart so the list is closed with ');' instead of a
			// separator. At least one key is needed, since index count - 1 is read.
			if (GameManager.BoolForKey (GameMangerKeys.GetInstance ().StringAtIndex (count - 1))) {
				insertSql += "1');";
			} else {
				insertSql = insertSql + GameManager.BoolForKey (GameMangerKeys.GetInstance ().StringAtIndex (count - 1)) + "');";
			}
			Debug.Log (insertSql);
			SqliteCommand insertCommand = BDreamConnection.CreateCommand ();
			insertCommand.CommandText = insertSql;
			insertCommand.ExecuteNonQuery ();
		}

		public static void CreateTable(){
			string createSql = "CREATE TABLE BDream (djianzi BOOLEAN, dyugu BOOLEAN, dtanhuang BOOLEAN, dyaoshi BOOLEAN, dhezi BOOLEAN, dpass BOOLEAN, phdjianzi BOOLEAN, phdyugu BOOLEAN, phdpingzi BOOLEAN, phdhezi BOOLEAN, cyugu BOOLEAN, cmenjingji BOOLEAN, cdijingji BOOLEAN, cshuipingzi BOOLEAN, cdipingzi BOOLEAN, hua BOOLEAN, niao BOOLEAN, jianzi BOOLEAN, sishen BOOLEAN, suiph1 BOOLEAN, suiph2 BOOLEAN, tanhuang BOOLEAN, heiying BOOLEAN, hezi BOOLEAN, yaoshi BOOLEAN, cxinxiang BOOLEAN, phjianzi1 BOOLEAN, phpingzi2 BOOLEAN, phyugu2 BOOLEAN, phjianzi2 BOOLEAN, phpingzi1 BOOLEAN, phhua1 BOOLEAN, phhua2 BOOLEAN, phyugu1 BOOLEAN, phlouti BOOLEAN, phhezi1 BOOLEAN, phhezi2 BOOLEAN, djingxihe BOOLEAN, dyaoshi2 BOOLEAN, dyaoshi3 BOOLEAN, dzhizhen BOOLEAN, louti BOOLEAN, jingxihe1 BOOLEAN, jingxihe2 BOOLEAN, shu BOOLEAN, zhizhen BOOLEAN, zhizhen2 BOOLEAN, zhongmen BOOLEAN, zhongyaoshi BOOLEAN)";
			SqliteCommand command = BDCreateTableConnection.CreateCommand ();
			command.CommandText = createSql;
			command.ExecuteNonQuery ();
		}

		public static bool HaveTable(){
			// The probe runs the select through ExecuteNonQuery. Any exception, whether from a
			// missing table or from opening the file, is reported as no table.
			try {
				string selectSql = "select * from BDream";
				BDCreateTableConnection = new SqliteConnection (connection_static);
				BDCreateTableConnection.Open ();
				SqliteCommand command = BDCreateTableConnection.CreateCommand ();
				command.CommandText = selectSql;
				command.ExecuteNonQuery ();
				return true;
			} catch {
				return false;
			}
		}
	}
}

/*
 * Keeps one shared, fixed list of save-data key names and hands them out by position, so callers
 * can loop from 0 to Count() - 1 and pair each key with its column.
 */
namespace AssemblyCSharp
{
	/// <summary>
	/// 存档的键，按 BDream 表的列序（SQLManager.CreateTable）
	/// </summary>
	public class GameMangerKeys
	{
		private static GameMangerKeys s_GameMangerKeys = new GameMangerKeys ();
		private string[] keys = {"djianzi", "dyugu", "dtanhuang", "dyaoshi", "dhezi", "dpass", "phdjianzi", "phdyugu", "phdpingzi", "phdhezi", "cyugu", "cmenjingji", "cdijingji", "cshuipingzi", "cdipingzi", "hua", "niao", "jianzi", "sishen", "suiph1", "suiph2", "tanhuang", "heiying", "hezi", "yaoshi", "cxinxiang", "phjianzi1", "phpingzi2", "phyugu2", "phjianzi2", "phpingzi1", "phhua1", "phhua2", "phyugu1", "phlouti", "phhezi1", "phhezi2", "djingxihe", "dyaoshi2", "dyaoshi3", "dzhizhen", "louti", "jingxihe1", "jingxihe2", "shu", "zhizhen", "zhizhen2", "zhongmen", "zhongyaoshi"};

		public static GameMangerKeys GetInstance(){
			return s_GameMangerKeys;
		}

		public int Count(){
			return keys.Length;
		}

		public string StringAtIndex(int i){
			// An index outside 0 to Count() - 1 throws IndexOutOfRangeException.
			return keys [i];
		}
	}
}

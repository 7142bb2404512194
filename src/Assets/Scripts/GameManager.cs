/*
 * Holds one process-wide table of named boolean flags that the scene scripts read and write
 * through static members. All state lives in the static dictionary gm_dic. Its values survive
 * scene loads, are not saved anywhere by this code, and start empty again when the program
 * restarts. Each named property reads and writes the key spelled exactly like the property, so a
 * property and BoolForKey/SetForKey called with the same string share one entry. A key that was
 * never written yields a default chosen per property. The first write adds the key, and later
 * writes overwrite it.
 */
using UnityEngine;
using System.Collections.Generic;

namespace AssemblyCSharp
{
	/// <summary>
	/// Only the static members carry meaning; an instance holds no state of its own, so creating
	/// one changes nothing.
	/// </summary>
	public class GameManager
	{
	
		public GameManager ()
		{

		}

		/// <summary>
		/// Backing store for every flag, keyed by case-sensitive strings. A missing key is not an
		/// error: each reader substitutes its own default. Because the field is public, code can
		/// also clear or edit it directly, and clearing it would make every property fall back to
		/// its default at once.
		/// </summary>
		static public Dictionary<string,bool> gm_dic=new Dictionary<string, bool>(); 
		/// <summary>
		/// Generic read by string: returns the stored value, or false when the key was never set.
		/// This fallback is fixed at false, unlike some named properties. For example, on a fresh
		/// table BoolForKey("music") gives false while GameManager.music gives true, although both
		/// use the same key. A null key makes Dictionary throw ArgumentNullException.
		/// </summary>
		static public bool BoolForKey(string k)
		{
			// ContainsKey guards the indexer, which would throw KeyNotFoundException for an absent
			// key.
			if (gm_dic.ContainsKey (k)) {
				return gm_dic [k];
			}
			return false;
		}
		/// <summary>
		/// Generic write by string: adds the key on first use and overwrites it afterwards, so
		/// repeated calls with the same key leave exactly one entry holding the last value. Writing
		/// a property's default value still creates an entry, after which that default no longer
		/// applies to the key.
		/// </summary>
		static public void SetForKey(string k, bool v)
		{
			if (gm_dic.ContainsKey (k) == false) {
				gm_dic.Add (k, v);
			} else {
				gm_dic [k] = v;
			}
		}

		/// <summary>
		/// Typical flag property: the getter behaves like BoolForKey for the key "djianzi" and the
		/// setter like SetForKey. Every property below has this shape and differs only in its key
		/// and in the literal returned when the key is absent.
		/// </summary>
		static public bool djianzi{ get {
				if (gm_dic.ContainsKey ("djianzi")) {
					return gm_dic ["djianzi"];
				}
				return false;
			}
			// Branches on ContainsKey because Dictionary.Add throws ArgumentException if the key
			// already exists. Both paths end with the key mapped to value.
			set{
				if (gm_dic.ContainsKey ("djianzi")) {
					gm_dic["djianzi"] = value;
				} else {
					gm_dic.Add("djianzi",value);
				}
			}
		}
		static public bool dyugu{ get {
				if (gm_dic.ContainsKey ("dyugu")) {

					return gm_dic ["dyugu"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("dyugu")) {
					gm_dic["dyugu"] = value;
				}else {
					gm_dic.Add("dyugu",value);
				}
			}
		}
		static public bool dtanhuang{ get {
				if (gm_dic.ContainsKey ("dtanhuang")) {
					return gm_dic ["dtanhuang"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("dtanhuang")) {
					gm_dic["dtanhuang"] = value;
				}else {
					gm_dic.Add("dtanhuang",value);
				}
			}
		}

		static public bool dyaoshi{ get {
				if (gm_dic.ContainsKey ("dyaoshi")) {
					return gm_dic ["dyaoshi"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("dyaoshi")) {
					gm_dic["dyaoshi"] = value;
				}else {
					gm_dic.Add("dyaoshi",value);
				}
			}
		}

		static public bool dhezi{ get {
				if (gm_dic.ContainsKey ("dhezi")) {
					return gm_dic ["dhezi"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("dhezi")) {
					gm_dic["dhezi"] = value;
				}else {
					gm_dic.Add("dhezi",value);
				}
			}
		}
		static public bool dpass
		{ get {
				if (gm_dic.ContainsKey ("dpass")) {
					return gm_dic ["dpass"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("dpass")) {
					gm_dic["dpass"] = value;
				}else {
					gm_dic.Add("dpass",value);
				}
			}
		}

		static public bool djingxihe{ get {
				if (gm_dic.ContainsKey ("djingxihe")) {
					return gm_dic ["djingxihe"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("djingxihe")) {
					gm_dic["djingxihe"] = value;
				}else {
					gm_dic.Add("djingxihe",value);
				}
			}
		}
		static public bool dyaoshi2{ get {
				if (gm_dic.ContainsKey ("dyaoshi2")) {
					return gm_dic ["dyaoshi2"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("dyaoshi2")) {
					gm_dic["dyaoshi2"] = value;
				}else {
					gm_dic.Add("dyaoshi2",value);
				}
			}
		}

		static public bool dyaoshi3{ get {
				if (gm_dic.ContainsKey ("dyaoshi3")) {
					return gm_dic ["dyaoshi3"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("dyaoshi3")) {
					gm_dic["dyaoshi3"] = value;
				}else {
					gm_dic.Add("dyaoshi3",value);
				}
			}
		}

		static public bool dzhizhen{ get {
				if (gm_dic.ContainsKey ("dzhizhen")) {
					return gm_dic ["dzhizhen"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("dzhizhen")) {
					gm_dic["dzhizhen"] = value;
				}else {
					gm_dic.Add("dzhizhen",value);
				}
			}
		}

		static public bool phdjianzi{ get {
				if (gm_dic.ContainsKey ("phdjianzi")) {
					return gm_dic ["phdjianzi"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("phdjianzi")) {
					gm_dic["phdjianzi"] = value;
				}else {
					gm_dic.Add("phdjianzi",value);
				}
			}
		}
		static public bool phdpingzi{ get {
				if (gm_dic.ContainsKey ("phdpingzi")) {
					return gm_dic ["phdpingzi"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("phdpingzi")) {
					gm_dic["phdpingzi"] = value;
				}else {
					gm_dic.Add("phdpingzi",value);
				}
			}
		}
		static public bool phdyugu{ get {
				if (gm_dic.ContainsKey ("phdyugu")) {
					return gm_dic ["phdyugu"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("phdyugu")) {
					gm_dic["phdyugu"] = value;
				}else {
					gm_dic.Add("phdyugu",value);
				}
			}
		}
		static public bool phdhezi{ get {
				if (gm_dic.ContainsKey ("phdhezi")) {
					return gm_dic ["phdhezi"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("phdhezi")) {
					gm_dic["phdhezi"] = value;
				}else {
					gm_dic.Add("phdhezi",value);
				}
			}
		}

		/// <summary>
		/// GameScene1 shows its cyugu object from this flag; GameScene1.ClickCyugu sets it false
		/// while setting dyugu true.
		/// </summary>
		static public bool cyugu{ get {
				if (gm_dic.ContainsKey ("cyugu")) {
					return gm_dic ["cyugu"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("cyugu")) {
					gm_dic["cyugu"] = value;
				}else {
					gm_dic.Add("cyugu",value);
				}
			}
		}

		/// <summary>
		/// Defaults to true, unlike its neighbours, so until something assigns it, GameScene1 shows
		/// its cjingji1 object from the first frame.
		/// </summary>
		static public bool cmenjingji{ get {
				if (gm_dic.ContainsKey ("cmenjingji")) {
					return gm_dic ["cmenjingji"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("cmenjingji")) {
					gm_dic["cmenjingji"] = value;
				}else {
					gm_dic.Add("cmenjingji",value);
				}
			}
		}
		/// <summary>
		/// Starts false. GameScene1.ClickCjingji1 turns it on in the same step that turns
		/// cmenjingji off, so after that click the two hold opposite values.
		/// </summary>
		static public bool cdijingji{ get {
				if (gm_dic.ContainsKey ("cdijingji")) {
					return gm_dic ["cdijingji"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("cdijingji")) {
					gm_dic["cdijingji"] = value;
				}else {
					gm_dic.Add("cdijingji",value);
				}
			}
		}
		/// <summary>
		/// Starts false; GameScene1.ClickCpingzi1 sets it false and cdipingzi true.
		/// </summary>
		static public bool cshuipingzi{ get {
				if (gm_dic.ContainsKey ("cshuipingzi")) {
					return gm_dic ["cshuipingzi"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("cshuipingzi")) {
					gm_dic["cshuipingzi"] = value;
				}else {
					gm_dic.Add("cshuipingzi",value);
				}
			}
		}
		static public bool cdipingzi{ get {
				if (gm_dic.ContainsKey ("cdipingzi")) {
					return gm_dic ["cdipingzi"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("cdipingzi")) {
					gm_dic["cdipingzi"] = value;
				}else {
					gm_dic.Add("cdipingzi",value);
				}
			}
		}

		/// <summary>
		/// Defaults to true, so GameScene2 shows its hua object on first entry.
		/// </summary>
		static public bool hua{ get {
				if (gm_dic.ContainsKey ("hua")) {
					return gm_dic ["hua"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("hua")) {
					gm_dic["hua"] = value;
				}else {
					gm_dic.Add("hua",value);
				}
			}
		}
		/// <summary>
		/// Starts false; GameScene2.ClickNiao sets it false only when dyugu is true.
		/// </summary>
		static public bool niao{ get {
				if (gm_dic.ContainsKey ("niao")) {
					return gm_dic ["niao"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("niao")) {
					gm_dic["niao"] = value;
				}else {
					gm_dic.Add("niao",value);
				}
			}
		}
		/// <summary>
		/// GameScene2.ClickJianzi clears this and sets djianzi, moving the flag from one key to the
		/// other.
		/// </summary>
		static public bool jianzi{ get {
				if (gm_dic.ContainsKey ("jianzi")) {
					return gm_dic ["jianzi"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("jianzi")) {
					gm_dic["jianzi"] = value;
				}else {
					gm_dic.Add("jianzi",value);
				}
			}
		}
		static public bool sishen{ get {
				if (gm_dic.ContainsKey ("sishen")) {
					return gm_dic ["sishen"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("sishen")) {
					gm_dic["sishen"] = value;
				}else {
					gm_dic.Add("sishen",value);
				}
			}
		}
		/// <summary>
		/// Intermediate flag: GameScene2.ClickJingxi sets it, and GameScene1.Update resets it to
		/// false while setting jingxihe2. It therefore stays true only until GameScene1 runs a
		/// frame.
		/// </summary>
		static public bool jingxihe1{ get {
				if (gm_dic.ContainsKey ("jingxihe1")) {
					return gm_dic ["jingxihe1"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("jingxihe1")) {
					gm_dic["jingxihe1"] = value;
				}else {
					gm_dic.Add("jingxihe1",value);
				}
			}
		}
		/// <summary>
		/// GameScene1.Update sets it when clearing jingxihe1; once it is true,
		/// GameScene2.ClickJingxi loads EndScene2.
		/// </summary>
		static public bool jingxihe2{ get {
				if (gm_dic.ContainsKey ("jingxihe2")) {
					return gm_dic ["jingxihe2"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("jingxihe2")) {
					gm_dic["jingxihe2"] = value;
				}else {
					gm_dic.Add("jingxihe2",value);
				}
			}
		}


		/// <summary>
		/// Defaults to true, paired with suiph2, which defaults to false.
		/// </summary>
		static public bool suiph1{ get {
				if (gm_dic.ContainsKey ("suiph1")) {
					return gm_dic ["suiph1"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("suiph1")) {
					gm_dic["suiph1"] = value;
				}else {
					gm_dic.Add("suiph1",value);
				}
			}
		}
		static public bool suiph2{ get {
				if (gm_dic.ContainsKey ("suiph2")) {
					return gm_dic ["suiph2"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("suiph2")) {
					gm_dic["suiph2"] = value;
				}else {
					gm_dic.Add("suiph2",value);
				}
			}
		}

		static public bool louti{ get {
				if (gm_dic.ContainsKey ("louti")) {
					return gm_dic ["louti"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("louti")) {
					gm_dic["louti"] = value;
				}else {
					gm_dic.Add("louti",value);
				}
			}
		}
		/// <summary>
		/// Defaults to true, so a reader sees it as set before any write.
		/// </summary>
		static public bool shu{ get {
				if (gm_dic.ContainsKey ("shu")) {
					return gm_dic ["shu"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("shu")) {
					gm_dic["shu"] = value;
				}else {
					gm_dic.Add("shu",value);
				}
			}
		}
		/// <summary>
		/// Defaults to true, while zhizhen2 below defaults to false.
		/// </summary>
		static public bool zhizhen{ get {
				if (gm_dic.ContainsKey ("zhizhen")) {
					return gm_dic ["zhizhen"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("zhizhen")) {
					gm_dic["zhizhen"] = value;
				}else {
					gm_dic.Add("zhizhen",value);
				}
			}
		}
		static public bool tanhuang{ get {
				if (gm_dic.ContainsKey ("tanhuang")) {
					return gm_dic ["tanhuang"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("tanhuang")) {
					gm_dic["tanhuang"] = value;
				}else {
					gm_dic.Add("tanhuang",value);
				}
			}
		}
		static public bool heiying{ get {
				if (gm_dic.ContainsKey ("heiying")) {
					return gm_dic ["heiying"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("heiying")) {
					gm_dic["heiying"] = value;
				}else {
					gm_dic.Add("heiying",value);
				}
			}
		}
		static public bool hezi{ get {
				if (gm_dic.ContainsKey ("hezi")) {
					return gm_dic ["hezi"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("hezi")) {
					gm_dic["hezi"] = value;
				}else {
					gm_dic.Add("hezi",value);
				}
			}
		}
		/// <summary>
		/// Defaults to true, unlike the key-like flags prefixed with d or zhong, which start false.
		/// </summary>
		static public bool yaoshi
		{ get {
				if (gm_dic.ContainsKey ("yaoshi")) {
					return gm_dic ["yaoshi"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("yaoshi")) {
					gm_dic["yaoshi"] = value;
				}else {
					gm_dic.Add("yaoshi",value);
				}
			}
		}
		/// <summary>
		/// Defaults to true until first assigned.
		/// </summary>
		static public bool cxinxiang
		{ get {
				if (gm_dic.ContainsKey ("cxinxiang")) {
					return gm_dic ["cxinxiang"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("cxinxiang")) {
					gm_dic["cxinxiang"] = value;
				}else {
					gm_dic.Add("cxinxiang",value);
				}
			}
		}
		static public bool zhizhen2{ get {
				if (gm_dic.ContainsKey ("zhizhen2")) {
					return gm_dic ["zhizhen2"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("zhizhen2")) {
					gm_dic["zhizhen2"] = value;
				}else {
					gm_dic.Add("zhizhen2",value);
				}
			}
		}
		static public bool zhongmen{ get {
				if (gm_dic.ContainsKey ("zhongmen")) {
					return gm_dic ["zhongmen"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("zhongmen")) {
					gm_dic["zhongmen"] = value;
				}else {
					gm_dic.Add("zhongmen",value);
				}
			}
		}
		static public bool zhongyaoshi{ get {
				if (gm_dic.ContainsKey ("zhongyaoshi")) {
					return gm_dic ["zhongyaoshi"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("zhongyaoshi")) {
					gm_dic["zhongyaoshi"] = value;
				}else {
					gm_dic.Add("zhongyaoshi",value);
				}
			}
		}

		/// <summary>
		/// For each numbered pair here (phjianzi1/phjianzi2, phpingzi1/phpingzi2, phyugu1/phyugu2,
		/// phhua1/phhua2, phhezi1/phhezi2), the key ending in 1 defaults to true and the one ending
		/// in 2 defaults to false.
		/// </summary>
		static public bool phjianzi1{ get {
				if (gm_dic.ContainsKey ("phjianzi1")) {
					return gm_dic ["phjianzi1"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("phjianzi1")) {
					gm_dic["phjianzi1"] = value;
				}else {
					gm_dic.Add("phjianzi1",value);
				}
			}
		}
		static public bool phpingzi2{ get {
				if (gm_dic.ContainsKey ("phpingzi2")) {
					return gm_dic ["phpingzi2"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("phpingzi2")) {
					gm_dic["phpingzi2"] = value;
				}else {
					gm_dic.Add("phpingzi2",value);
				}
			}
		}
		static public bool phyugu2{ get {
				if (gm_dic.ContainsKey ("phyugu2")) {
					return gm_dic ["phyugu2"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("phyugu2")) {
					gm_dic["phyugu2"] = value;
				}else {
					gm_dic.Add("phyugu2",value);
				}
			}
		}

		static public bool phjianzi2{ get {
				if (gm_dic.ContainsKey ("phjianzi2")) {
					return gm_dic ["phjianzi2"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("phjianzi2")) {
					gm_dic["phjianzi2"] = value;
				}else {
					gm_dic.Add("phjianzi2",value);
				}
			}
		}
		static public bool phpingzi1{ get {
				if (gm_dic.ContainsKey ("phpingzi1")) {
					return gm_dic ["phpingzi1"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("phpingzi1")) {
					gm_dic["phpingzi1"] = value;
				}else {
					gm_dic.Add("phpingzi1",value);
				}
			}
		}
		static public bool phhua1{ get {
				if (gm_dic.ContainsKey ("phhua1")) {
					return gm_dic ["phhua1"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("phhua1")) {
					gm_dic["phhua1"] = value;
				}else {
					gm_dic.Add("phhua1",value);
				}
			}
		}
		static public bool phhua2{ get {
				if (gm_dic.ContainsKey ("phhua2")) {
					return gm_dic ["phhua2"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("phhua2")) {
					gm_dic["phhua2"] = value;
				}else {
					gm_dic.Add("phhua2",value);
				}
			}
		}
		static public bool phyugu1{ get {
				if (gm_dic.ContainsKey ("phyugu1")) {
					return gm_dic ["phyugu1"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("phyugu1")) {
					gm_dic["phyugu1"] = value;
				}else {
					gm_dic.Add("phyugu1",value);
				}
			}
		}

		/// <summary>
		/// Unnumbered, and defaults to true like the keys ending in 1.
		/// </summary>
		static public bool phlouti{ get {
				if (gm_dic.ContainsKey ("phlouti")) {
					return gm_dic ["phlouti"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("phlouti")) {
					gm_dic["phlouti"] = value;
				}else {
					gm_dic.Add("phlouti",value);
				}
			}
		}

		static public bool phhezi1{ get {
				if (gm_dic.ContainsKey ("phhezi1")) {
					return gm_dic ["phhezi1"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("phhezi1")) {
					gm_dic["phhezi1"] = value;
				}else {
					gm_dic.Add("phhezi1",value);
				}
			}
		}
		static public bool phhezi2{ get {
				if (gm_dic.ContainsKey ("phhezi2")) {
					return gm_dic ["phhezi2"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("phhezi2")) {
					gm_dic["phhezi2"] = value;
				}else {
					gm_dic.Add("phhezi2",value);
				}
			}
		}

		/// <summary>
		/// Defaults to true, while guan below defaults to false.
		/// </summary>
		static public bool kai{ get {
				if (gm_dic.ContainsKey ("kai")) {
					return gm_dic ["kai"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("kai")) {
					gm_dic["kai"] = value;
				}else {
					gm_dic.Add("kai",value);
				}
			}
		}
		static public bool guan{ get {
				if (gm_dic.ContainsKey ("guan")) {
					return gm_dic ["guan"];
				}
				return false;
			}
			set{
				if (gm_dic.ContainsKey ("guan")) {
					gm_dic["guan"] = value;
				}else {
					gm_dic.Add("guan",value);
				}
			}
		}
		/// <summary>
		/// Defaults to true, so on a fresh run both scenes start their music. Assigning false takes
		/// effect only at the next scene Start, because the scenes read this flag only there.
		/// </summary>
		static public bool music
		{ get {
				if (gm_dic.ContainsKey ("music")) {
					return gm_dic ["music"];
				}
				return true;
			}
			set{
				if (gm_dic.ContainsKey ("music")) {
					gm_dic["music"] = value;
				}else {
					gm_dic.Add("music",value);
				}
			}
		}
	}
}

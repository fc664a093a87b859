/*
 * Lazily creates a singleton GameObject that persists across scenes and holds two lookup tables.
 * One holds item info read from an XML item table, and the other holds hard-coded combine recipes.
 * GetInstance fills both tables on first use. Lookups return null for unknown keys. Names,
 * descriptions and recipe messages are resolved through LO.SysString when the tables are built.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

public class csItemTableController : MonoBehaviour {

	#region Instance, MonoBehaviour
	void Awake()
	{
		DontDestroyOnLoad(this.gameObject);
	}
	
	static csItemTableController _instance = null;
	/// <summary>
	/// The first call creates the GameObject, attaches the component and fills both tables. Awake's
	/// DontDestroyOnLoad then keeps it alive across level loads.
	/// </summary>
	public static csItemTableController GetInstance()
	{
		if(_instance == null)
		{
			GameObject _GameObject = new GameObject("csItemTableController");
			_GameObject.AddComponent<csItemTableController>();
			
			_instance = _GameObject.GetComponent<csItemTableController>();
			_instance.InitItemInfo();
			_instance.InitMixItemInfo();
		}
	
		return _instance;
	}
	
	// Use this for initialization
	void Start () 
	{
		
	}
	#endregion

	#region Value
	Dictionary<string, PlayerItemInfo> mDicContainer = new Dictionary<string, PlayerItemInfo>();
	Dictionary<string, MixItemInfo> mMixContainer = new Dictionary<string, MixItemInfo>();
	#endregion
	
	#region Init, SetItemInfo, GetItemInfo
	public void InitItemInfo()
	{
		// Clearing first lets a repeated call rebuild the table; otherwise Add would throw on keys
		// already present.
		mDicContainer.Clear();

		XmlDocument _xmlDoc = csXMLParserManager.GetInstance().GetXmlDocumentFileName("ItemTable_nabi");
		XmlNode _mainNode = _xmlDoc.DocumentElement;
		
		if(_mainNode.HasChildNodes)
		{
			XmlNodeList _childNodes = _mainNode.ChildNodes;
			
			for(int i = 0; i < _childNodes.Count; ++i)
			{
				XmlNode _node = _childNodes[i];
				
				// Rows are read by child position: child 0 is the item key, child 1 is the
				// description key prefix, and child 3 is the combine flag. "Y" gives event type
				// "MIX", "N" leaves it empty, and any other value skips the row.
				string _combineFlag = _node.ChildNodes[3].InnerXml;
				
				if(_combineFlag == "Y")
					SetItem(_node.ChildNodes[0].InnerXml, _node.ChildNodes[1].InnerXml, "MIX");
				else if(_combineFlag == "N")
					SetItem(_node.ChildNodes[0].InnerXml, _node.ChildNodes[1].InnerXml);
			}
		}
	}
	
	public void InitMixItemInfo()
	{
		// Each recipe is registered once per ingredient, so either item finds its partner. For
		// example, matche maps to candle and candle maps to matche, and both yield
		// item_2_18_Candlelight.
		SetMixItemInfo("item_2_18_matche", "item_2_19_candle", "item_2_18_Candlelight",
		LO.SysString("item_2_18_Candlelight_mix"), "sound_1_20_dersuperanton_lighter");
		SetMixItemInfo("item_2_19_candle", "item_2_18_matche" , "item_2_18_Candlelight",
		LO.SysString("item_2_18_Candlelight_mix"), "sound_1_20_dersuperanton_lighter");
		
		SetMixItemInfo("item_2_15_smart_phone1", "item_3_13_auxiliary_battery", "item_3_13_smart_phone2",
		LO.SysString("item_3_13_smart_phone2_mix"), string.Empty);
		SetMixItemInfo("item_3_13_auxiliary_battery", "item_2_15_smart_phone1" , "item_3_13_smart_phone2",
		LO.SysString("item_3_13_smart_phone2_mix"), string.Empty);
		
		SetMixItemInfo("item_3_20_AA_Battery", "item_2_15_mp3_player1", "item_3_20_mp3_player2",
		LO.SysString("item_3_20_mp3_player2_mix"), string.Empty);
		SetMixItemInfo("item_2_15_mp3_player1", "item_3_20_AA_Battery", "item_3_20_mp3_player2",
		LO.SysString("item_3_20_mp3_player2_mix"), string.Empty);
		
		SetMixItemInfo("item_3_5_diamond_key_head", "item_3_5_diamond_key_tail", "item_3_5_diamond_key",
		LO.SysString("item_3_5_diamond_key_mix"), string.Empty);
		SetMixItemInfo("item_3_5_diamond_key_tail", "item_3_5_diamond_key_head", "item_3_5_diamond_key",
		LO.SysString("item_3_5_diamond_key_mix"), string.Empty);
		
		SetMixItemInfo("item_1_5_nohead_doll", "item_1_1_dollhead", "item_1_1_doll",
		LO.SysString("item_1_1_doll_mix"), string.Empty);
		SetMixItemInfo("item_1_1_dollhead", "item_1_5_nohead_doll", "item_1_1_doll",
		LO.SysString("item_1_1_doll_mix"), string.Empty);
	}
	
	public void SetItem(string _key, string _desckey, string _eventtype = "")
	{
		PlayerItemInfo _info = new PlayerItemInfo();
		_info.mItemKey = _key;
		_info.mItemName = LO.SysString(_key);
		// The description key is the given key with "_desc" appended, so "abc" looks up
		// "abc_desc".
		_info.mItemDesc = LO.SysString(_desckey + "_desc");
		_info.mEventType = _eventtype;
		
		mDicContainer.Add(_key, _info);
	}
	
	public PlayerItemInfo GetItemInfoKey(string _key)
	{
		if(mDicContainer.ContainsKey(_key))
			return mDicContainer[_key];
		
		
		return null;
	}
	
	public MixItemInfo GetMixItemInfo(string _key)
	{
		if(mMixContainer.ContainsKey(_key))
			return mMixContainer[_key];
		
		return null;
	}
	
	/// <summary>
	/// Recipes are keyed by the first ingredient only, so an item holds at most one recipe, and a
	/// second Add with the same key throws.
	/// </summary>
	public void SetMixItemInfo(string _key, string _mixItem, string _result, string _resultMessage, string _soundKey = "")
	{
		MixItemInfo _info = new MixItemInfo();
		_info.mItemKey = _key;
		_info.mMixItemKey = _mixItem;
		_info.mResultItemKey = _result;
		_info.mResultMessage = _resultMessage;
		_info.mSoundKey = _soundKey;
		
		mMixContainer.Add(_key, _info);
	}
	#endregion
}

/// <summary>
/// Recipe: mItemKey combined with mMixItemKey yields mResultItemKey, with a message and a sound key
/// that is empty when none is set.
/// </summary>
public class MixItemInfo
{
	public string mItemKey = string.Empty;
	public string mMixItemKey = string.Empty;
	public string mResultItemKey = string.Empty;
	public string mResultMessage = string.Empty;
	public string mSoundKey = string.Empty;
}

public class PlayerItemInfo
{
	public string mItemKey = string.Empty;
	public string mItemName = string.Empty;
	public string mItemDesc = string.Empty;
	public string mEventType = string.Empty;
	/// <summary>
	/// SetItem leaves mItemSprite at its empty default.
	/// </summary>
	public string mItemSprite = string.Empty;
}

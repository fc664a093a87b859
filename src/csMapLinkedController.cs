/*
 * Loads map link entries from the "maplink" XML document when the component starts and keeps them
 * in a dictionary for lookup. Each entry's first three child node texts are joined with
 * underscores into a key, and the fourth through sixth give the target map name and position.
 * GetNextMapInfo rebuilds the same key from a map name and two cell indices.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml;

public class csMapLinkedController : MonoBehaviour {

	public Dictionary<string,csMapLinkedItem> mDataContainer = new Dictionary<string, csMapLinkedItem>();
	
	// Use this for initialization
	void Start () {
	
		InitData();
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void InitData() {
		
		XmlDocument xmlDoc = csXMLParserManager.GetInstance().GetXmlDocumentFileName("maplink");
		
		XmlNode root = xmlDoc.DocumentElement;
		if(root.HasChildNodes) {
			XmlNodeList itemList = root.ChildNodes;
			for(int index=0; index<itemList.Count; index++) {
				
				XmlNode itemNode = itemList[index];
				// Entries with fewer than six child nodes are skipped.
				if(itemNode.ChildNodes.Count > 5) {
					// For example, children "town", "3" and "4" give the key "town_3_4".
					string _currentMap = itemNode.ChildNodes[0].InnerXml + "_" +
										 itemNode.ChildNodes[1].InnerXml + "_" +
										 itemNode.ChildNodes[2].InnerXml;
					int _x = int.Parse(itemNode.ChildNodes[4].InnerXml);
					int _y = int.Parse(itemNode.ChildNodes[5].InnerXml);
					
					SetInfo(_currentMap, itemNode.ChildNodes[3].InnerXml, _x, _y);
				}
            }
        }
	}
	
	public void SetInfo(string _currentMap, string _nextMap, int _x, int _y) {
		csMapLinkedItem item = new csMapLinkedItem();
		item.mLinkedMapName = _nextMap;
		item.mLinkedPosition = new Vector2(_x,_y);
		
		// A later entry with the same key replaces the earlier one.
		if(mDataContainer.ContainsKey(_currentMap)) {
			mDataContainer[_currentMap] = item;
		} else {
			mDataContainer.Add(_currentMap,item);
		}
	}
	
	/// <summary>
	/// Gets the linked map information for a map and cell.
	/// </summary>
	/// <param name="_map">
	/// A <see cref="System.String"/>
	/// </param>
	/// <returns>
	/// A <see cref="csMapLinkedItem"/>
	/// </returns>
	public csMapLinkedItem GetNextMapInfo(string _map, int _indexX, int _indexY) {
		// Throws KeyNotFoundException when no entry matches the key.
		return mDataContainer[_map+"_" + _indexX+"_" + _indexY];
	}
}

/*
 * These tests check the data tables that are read from files under Resources beside the test
 * assembly: items, combinations, map links, XML documents and the Korean texts. They also check
 * that every manager's GetInstance returns one shared object.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class DataTests
{
	[Fact]
	public void ItemTableGivesKoreanTextsAndEventTypes()
	{
		csItemTableController table = csItemTableController.GetInstance();
		Assert.Same(table, csItemTableController.GetInstance());
		PlayerItemInfo matche = table.GetItemInfoKey("item_2_18_matche");
		Assert.Equal("성냥", matche.mItemName);
		Assert.Equal("불을 붙일 수 있는 성냥이다.", matche.mItemDesc);
		Assert.Equal("MIX", matche.mEventType);
		// An item with no event type gives "", not null, while an unknown key gives null.
		Assert.Equal("", table.GetItemInfoKey("item_1_1_doll").mEventType);
		Assert.Null(table.GetItemInfoKey("item_unknown"));
	}

	[Fact]
	public void CombinationsWorkInBothOrders()
	{
		csItemTableController table = csItemTableController.GetInstance();
		MixItemInfo mix = table.GetMixItemInfo("item_2_19_candle");
		Assert.Equal("item_2_18_matche", mix.mMixItemKey);
		Assert.Equal("item_2_18_Candlelight", mix.mResultItemKey);
		Assert.Equal("성냥으로 양초에 불을 붙였다.", mix.mResultMessage);
		Assert.Equal("sound_1_20_dersuperanton_lighter", mix.mSoundKey);
		// A combination is found from either of its items.
		Assert.Equal("item_2_19_candle", table.GetMixItemInfo("item_2_18_matche").mMixItemKey);
		Assert.Null(table.GetMixItemInfo("item_1_1_doll"));
	}

	[Fact]
	public void MapLinksGiveNextMapAndCell()
	{
		csMapLinkedController links = new GameObject("Map").AddComponent<csMapLinkedController>();
		// The frame runs the controller's Start before it is queried.
		Engine.Frame();
		csMapLinkedItem next = links.GetNextMapInfo("room_1", 9, 4);
		Assert.Equal("room_2", next.mLinkedMapName);
		Assert.Equal(new Vector2(1f, 4f), next.mLinkedPosition);
		Assert.Throws<KeyNotFoundException>(() => links.GetNextMapInfo("room_1", 0, 0));

		// SetInfo's key joins the map name and the cell with underscores, and it replaces the link
		// that was loaded.
		links.SetInfo("room_1_9_4", "room_3", 2, 2);
		Assert.Equal("room_3", links.GetNextMapInfo("room_1", 9, 4).mLinkedMapName);
	}

	[Fact]
	public void XmlTablesLoadFromResources()
	{
		// The "maplink" resource parses to a document whose root is "links"; a missing file gives
		// null.
		Assert.Equal("links", csXMLParserManager.GetInstance().GetXmlDocumentFileName("maplink").DocumentElement.Name);
		Assert.Null(csXMLParserManager.GetInstance().GetXmlDocumentFileName("missing"));
	}

	[Fact]
	public void KoreanTextsComeFromKoAsset()
	{
		Assert.Same(csLocalizationManager.GetInstance(), csLocalizationManager.GetInstance());
		Assert.Equal("촛불", csLocalizationManager.GetInstance().GetCurrentKorean("item_2_18_Candlelight"));
		Assert.Equal("인형", LO.SysString("item_1_1_doll"));
	}
}

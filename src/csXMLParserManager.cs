/*
 * Loads XML text assets from Resources under a path prefix and parses them into XmlDocument
 * objects; GetInstance lazily creates one shared parser using "XML/".
 */
using UnityEngine;
using System.Xml;

public class csXMLParserManager
{
    public static csXMLParserManager _instance;
	private string mDefaultPath = string.Empty;
	
	public csXMLParserManager(string _defaultXMLPath)
	{
	    mDefaultPath = _defaultXMLPath;
	}
	
	public static csXMLParserManager GetInstance()
		{
		    if(_instance == null) _instance = new csXMLParserManager("XML/");
		    return _instance;
		}
	
	public XmlDocument GetXmlDocumentFileName(string _fileName)
	{
	    // Prefix and name join without a separator: "XML/" plus "items" loads "XML/items".
	    TextAsset t = Resources.Load(mDefaultPath +
	                                 _fileName, typeof(TextAsset)) as TextAsset;

        if(t != null)
        {
        	XmlDocument xmlDocument = new XmlDocument();
        	xmlDocument.XmlResolver = null;
        	xmlDocument.LoadXml(t.ToString());
        	return xmlDocument;
        }
        else
        {
            // A missing asset gives null rather than an exception.
            return null;
        }
        

	}
}

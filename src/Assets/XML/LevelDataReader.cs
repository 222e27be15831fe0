/*
 * Builds the level at startup from leveldata.xml in the streaming assets folder. Every child of
 * each level element becomes a block on a grid. If the file is missing, nothing is built.
 */
using System.IO;
using System.Xml;
using UnityEngine;

public class LevelDataReader : MonoBehaviour {
    public GameObject block;
    private float x;
    private float y;
    private float z;
    private Vector3 objectPos;

    private Vector3 objectPosStart = new Vector3(-8.3f, -3f,0);
    private float objectWidthPerTile = 1.25f;

    void Awake() {
        LoadFromXml();
    }

    public void LoadFromXml() {
        string filePath = Application.streamingAssetsPath + "/leveldata.xml";
        XmlDocument xmlDoc = new XmlDocument();
        // With no resolver, external references in the file are not fetched.
        xmlDoc.XmlResolver = null;
        if (File.Exists(filePath)) {
            xmlDoc.Load(filePath);
            XmlNodeList levelList = xmlDoc.GetElementsByTagName("level");

            foreach (XmlNode level in levelList) {
                foreach (XmlNode item in level.ChildNodes) { 
                    // Each child needs x and y attributes that parse as floats, or loading throws.
                    x = float.Parse(item.Attributes["x"].Value);
                    y = float.Parse(item.Attributes["y"].Value);

                    // Converts tile coordinates to world positions. Example: x 2, y 1 gives -8.3 +
                    // 2.5 = -5.8 and -3 + 1.25 = -1.75. z stays 0.
                    x = objectPosStart.x + x * objectWidthPerTile;
                    y = objectPosStart.y + y * objectWidthPerTile;
                    objectPos = new Vector3(x,y,z);
                    Instantiate(block, objectPos, Quaternion.identity);
                }
            }
        }        
    }

}

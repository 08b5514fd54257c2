using UnityEngine;

// Builds the later map segments as the life goes on: each call puts a copy of its prefab under the map,
// one segment length after the map's last segment.
public class NewMapPatternManager : MonoBehaviour
{
    public static NewMapPatternManager Instance;

    public GameObject[] middleNoneFire = new GameObject[9];    // by the place bought in the shop (MIDDLETILE: 0 none, 1..8)
    public GameObject[] middleNoneFire_1 = new GameObject[9];  // the same, after the second firework
    public GameObject marrageHouse;
    public GameObject nonMarrageHouse;
    public GameObject middleTile;
    public GameObject oldMapTile;
    public GameObject oldMapTilePlaying;
    public GameObject oldMapTileEnding;
    public GameObject joobooTile;
    public float tileWidth;                                     // length of one segment along x

    void Awake()
    {
        Instance = this;
    }

    public void CreateMiddleNoneFire(int place) { CreateTile(middleNoneFire[place]); }
    public void CreateMiddleNoneFire_1(int place) { CreateTile(middleNoneFire_1[place]); }
    public void CreateMarrageHouse() { CreateTile(marrageHouse); }
    public void CreateNonMarrageHouse() { CreateTile(nonMarrageHouse); }
    public void CreateMiddleTile() { CreateTile(middleTile); }
    public void CreateOldMapTile() { CreateTile(oldMapTile); }
    public void CreateOldMapTilePlaying() { CreateTile(oldMapTilePlaying); }
    public void CreateOldMapTileEnding() { CreateTile(oldMapTileEnding); }
    public void JoobooTile() { CreateTile(joobooTile); }

    void CreateTile(GameObject prefab)
    {
        Transform map = MapObject.instance.transform;
        Vector3 last = map.GetChild(map.childCount - 1).localPosition;
        Instantiate(prefab, map).transform.localPosition = last + new Vector3(tileWidth, 0, 0);
    }
}

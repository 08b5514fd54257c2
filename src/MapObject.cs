/*
 * Moves this object every frame by GameStateManager's entireMapSpeed scaled by frame time, but
 * only while the game state is IndexManager.게임_진행; Start publishes the object as the static
 * instance.
 */
using UnityEngine;

public class MapObject : MonoBehaviour
{
    public static MapObject instance = null;
    Vector2 vector2;
    Vector3 vector3;
    Quaternion quaternion = Quaternion.identity;

    // Use this for initialization
    void Start()
    {
        instance = this;
    }

    // Update is called once per frame
    void Update()
    {
        if (GameStateManager.Instance.gameState == IndexManager.게임_진행)
        {
            vector2 = GameStateManager.Instance.entireMapSpeed * Time.deltaTime;
            vector3.x = vector2.x;
            vector3.y = vector2.y;
            vector3.z = 0;
            // Rotation is set to identity on each moving frame, and z stays 0. For example, a
            // speed of (-2, 0) over 0.5 s shifts x by -1.
            this.transform.SetPositionAndRotation(this.transform.position + vector3, quaternion);
        }
    }

    public void SettingOff()
    {
        GetComponentInChildren<BabyDepth>().SettingOff();
    }
}

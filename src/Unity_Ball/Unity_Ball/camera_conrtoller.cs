using UnityEngine;

public class camera_conrtoller : MonoBehaviour
{
    public GameObject Player;

    /// <summary>
    /// Set once at Start, so the camera keeps its starting distance.
    /// </summary>
    private Vector3 offset;

    void Start()
    {
       // 获取偏移量
        offset = Player.transform.position -  gameObject.transform.position;
    }

    // Update is called once per frame
    void Update()
    {
       // 相机跟随玩家
        gameObject.transform.position=Player.transform.position-offset;
    }
}

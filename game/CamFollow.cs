using UnityEngine;

/// <summary>
/// Keeps the camera at a fixed offset below and behind the player, with no smoothing.
/// </summary>
public class CamFollow : MonoBehaviour
{
    private Camera mainCamera;
    private GameObject player;
    public float cameraDistOffset = 10f;
    public float cameraDistOffset2 = 10f;

    // Start is called before the first frame update
    void Start()
    {
        mainCamera = GetComponent<Camera>();
        player = GameObject.FindGameObjectWithTag("Player");
    }

    // Update is called once per frame
    void Update()
    {
        // The player is looked up again every frame, so a replaced player object is still
        // followed.
        player = GameObject.FindGameObjectWithTag("Player");
        Vector3 playerPos = player.transform.position;
        // With both offsets at 10, a player at (0,5,0) puts the camera at (0,-5,-10).
        mainCamera.transform.position = new Vector3(playerPos.x, playerPos.y - cameraDistOffset2, playerPos.z - cameraDistOffset);
    }
}

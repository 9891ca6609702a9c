/*
 * Spawns the saved vehicle prefab at this object's position and rotation during Awake.
 */
using UnityEngine;
using UnityEngine.UI;

public class VehicleLoader : MonoBehaviour

{
    public GameObject[] Vehicle;

    void Awake()
    {
        // "CarID" indexes Vehicle and reads as 0 when the key was never saved.
        Instantiate(Vehicle[PlayerPrefs.GetInt("CarID")], transform.position, transform.rotation);
    }

    void Start()
    {
    }
}

/*
 * Runs a two-page switch in which two next objects and two previous objects each act as one
 * control, so either member of a pair does the same swap. Awake starts on the first page with only
 * the next pair shown. Update raycasts from the mouse every frame and sets all six objects at once
 * by the name of the hit object.
 */
using UnityEngine;

public class ImageTrack2 : MonoBehaviour
{
    public GameObject page2;
    public GameObject page2_2;
    public GameObject next_cube1;
    public GameObject next_cube1_2;
    public GameObject prev_cube1;
    public GameObject prev_cube1_2;

    RaycastHit hit;
    Ray ray;

    /// <summary>
    /// page2 and both next objects are left as the scene sets them.
    /// </summary>
    void Awake()
    {
        page2_2.SetActive(false);
        prev_cube1.SetActive(false);
        prev_cube1_2.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        // Only the nearest collider under the pointer counts, and no mouse button is checked, so
        // pointing at a button is enough to switch pages.
        if (Physics.Raycast(ray, out hit))
        {
            if (hit.collider.gameObject.name == "next_cube1")
            {
                page2.SetActive(false);
                page2_2.SetActive(true);
                next_cube1.SetActive(false);
                next_cube1_2.SetActive(false);
                prev_cube1.SetActive(true);
                prev_cube1_2.SetActive(true);
            }

            if (hit.collider.gameObject.name == "next_cube1_2")
            {
                page2.SetActive(false);
                page2_2.SetActive(true);
                next_cube1.SetActive(false);
                next_cube1_2.SetActive(false);
                prev_cube1.SetActive(true);
                prev_cube1_2.SetActive(true);
            }

            if (hit.collider.gameObject.name == "prev_cube1")
            {
                page2_2.SetActive(false);
                page2.SetActive(true);
                next_cube1.SetActive(true);
                next_cube1_2.SetActive(true);
                prev_cube1.SetActive(false);
                prev_cube1_2.SetActive(false);
            }

            if (hit.collider.gameObject.name == "prev_cube1_2")
            {
                page2_2.SetActive(false);
                page2.SetActive(true);
                next_cube1.SetActive(true);
                next_cube1_2.SetActive(true);
                prev_cube1.SetActive(false);
                prev_cube1_2.SetActive(false);
            }
        }
    }
}

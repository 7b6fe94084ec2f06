/*
 * Switches between two pages by showing and hiding scene objects whenever the pointer ray hits an
 * object named as a next or previous button; Awake sets the first page as the starting state.
 */
using UnityEngine;

public class ImageTrack1 : MonoBehaviour
{
    public GameObject page1;
    public GameObject page1_2;
    public GameObject next1;
    public GameObject prev1;

    RaycastHit hit;
    Ray ray;

    /// <summary>
    /// Only the second page and the back button are hidden here, while page1 and next1 keep
    /// whatever state the scene gives them.
    /// </summary>
    void Awake()
    {
        page1_2.SetActive(false);
        prev1.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray, out hit))
        {
            if (hit.collider.gameObject.name == "next1")
            {
                page1.SetActive(false);
                page1_2.SetActive(true);
                prev1.SetActive(true);
                next1.SetActive(false);
            }

            if (hit.collider.gameObject.name == "prev1")
            {
                page1.SetActive(true);
                page1_2.SetActive(false);
                prev1.SetActive(false);
                next1.SetActive(true);
            }
        }
    }
}

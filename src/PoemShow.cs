using UnityEngine;

/// <summary>
/// A poem shown line by line: its children are the lines, hidden until StartShow is set, then shown
/// one after another every lineInterval seconds.
/// </summary>
public class PoemShow : MonoBehaviour
{
    public float lineInterval = 1.0f;
    public bool StartShow = false;
    private int shownLines = 0;
    private float timer = 0f;

    void Awake()
    {
        foreach (Transform line in transform)
        {
            line.gameObject.SetActive(false);
        }
    }

    void Update()
    {
        if (!StartShow || shownLines >= transform.childCount)
        {
            return;
        }
        timer -= Time.deltaTime;
        if (timer <= 0f)
        {
            transform.GetChild(shownLines++).gameObject.SetActive(true);
            timer = lineInterval;
        }
    }
}

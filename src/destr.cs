/*
 * Each frame, destroys this object unless the stored level2 preference equals 14.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class destr : MonoBehaviour
{
    int level2;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        level2 = PlayerPrefs.GetInt("level2");
        // An unset key reads as 0, which also destroys it.
        if (level2 != 14)
        {
            Destroy(gameObject);
        }
    }
}

/*
 * Closes the reward panel by destroying its whole root object, but only while one of three tagged
 * screens is present and active.
 */
using UnityEngine;
public class rewardPanel : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void Close()
    {
        // Each tag is looked up twice; if no active object tagged mainmenu, complete or selection
        // is found, Close does nothing.
        if(GameObject.FindGameObjectWithTag("mainmenu") != null && GameObject.FindGameObjectWithTag("mainmenu").gameObject.activeSelf)
        {
            Destroy(transform.root.gameObject);
        }

        else if (GameObject.FindGameObjectWithTag("complete") != null && GameObject.FindGameObjectWithTag("complete").gameObject.activeSelf)
        {
            Destroy(transform.root.gameObject);
        }
        else if (GameObject.FindGameObjectWithTag("selection") != null && GameObject.FindGameObjectWithTag("selection").gameObject.activeSelf)
        {
            Destroy(transform.root.gameObject);
        }


    }
}

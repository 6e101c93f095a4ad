/*
 * Sets up the level selection screen and starts the chosen level. Start hides the loading screen
 * and enables the first Preferences.Instance.LevelUnlock buttons. It disables the rest and puts
 * lockSprite on their child image. Each levelNa handler passes a zero-based index to LoadLoading,
 * which stores the one-based level in Preferences and loads the next scene in build order. When
 * any level is locked, locked makes the dog jump, and Escape quits the application.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// This class is used for Level Selection
/// </summary>
public class LevelSelection : MonoBehaviour {
    //Public Variables
    public List<Button> selectionButtons = new List<Button>();
    public Sprite lockSprite;
    public GameObject loading;
    public Animator dog;
    public GameObject Dog;

    /// <summary>
    /// This keeps the last button's state. Locked buttons are always the tail of the list, so it
    /// ends true whenever LevelUnlock is below the button count.
    /// </summary>
    private bool lockedlevel =false;
    //Start func..
    void Start() {
        //Deactivating Loading Screen
        loading.SetActive(false);

        //Get Coins & its Value from Preferences
        int myCoin = Preferences.Instance.Score;

        // With LevelUnlock 2 and six buttons, indices 0 and 1 stay enabled while 2 to 5 are
        // disabled and show the lock.
        for (int i = 0; i< selectionButtons.Count; i++) 
        {
            //Check no. of levels unlocked and deactivating lockbutton
            if (i < Preferences.Instance.LevelUnlock) 
            {
                selectionButtons[i].enabled = true;
                lockedlevel = false;
            }
            else
            {
                lockedlevel =true;
                selectionButtons[i].enabled = false;
                selectionButtons[i].gameObject.transform.FindChild("Image").GetComponent<Image>().sprite = lockSprite;
            }
        }
    }
    //Exit on backbutton
    void LateUpdate () 
    {
        if (Input.GetKey (KeyCode.Escape)) 
        {
            Application.Quit();
        }
    }
    void BackMainMenu ()
    {
	    Application.LoadLevel ("Environment Selection");
	    StartDialog ();
    }

    public void level1a () 
    {
        LoadLoading (0);
    }
    
    public void level2a () 
    {
        LoadLoading (1);
    }
    
    public void level3a () 
    {
        LoadLoading (2);
    }
    
    public void level4a () 
    {
        LoadLoading (3);
    }
    
    public void level5a () 
    {
        LoadLoading (4);
    }
    
    public void level6a () 
    {
        LoadLoading (5);
    }
    //Loading Specific Level
    private void LoadLoading(int levelNo)
    {
        print (" in");
        Dog.SetActive(false);
        loading.SetActive (true);
        // level3a passes 2, so Level becomes 3.
        Preferences.Instance.Level = levelNo + 1;
        // The chosen level reaches the next scene only through Preferences.Instance.Level.
        Application.LoadLevel (Application.loadedLevel + 1);
    }

    public void locked()
    {
        if(lockedlevel)
        {
            dog.SetTrigger("jump");
            // Fires jump again after half a second, giving two jumps.
            StartCoroutine(idle());
        }
    }

    IEnumerator idle()
    {
        yield return new WaitForSeconds(0.5f);
        dog.SetTrigger("jump");
    }

    public static void StartDialog() 
    { 
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.InversedLarge);
        Handheld.StartActivityIndicator();
    }
}

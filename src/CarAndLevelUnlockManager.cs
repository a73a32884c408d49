/*
 * Tracks which chapter levels and cars the player has reached and shows a notification once per
 * unlock. A single instance lives across scene loads and exposes a sprite and a sub-header for the
 * current notification. The level check compares the star total from GameConstants.allStarsInTotal
 * against seven thresholds. The car check compares GameConstants.TotalHearts against ten
 * thresholds. Both record each unlock as a PlayerPrefs key, so an unlock already recorded is never
 * reported again, even in a later session.
 */
using UnityEngine;


public class CarAndLevelUnlockManager : MonoBehaviour
{
    #region SINGLETON PATTERN
    /// <summary>
    /// Set by the first Awake that runs; other scripts reach the manager through this field.
    /// </summary>
    public static CarAndLevelUnlockManager instance;

    /// <summary>
    /// The first instance is kept and marked to survive scene loads. A copy created later, for
    /// example by reloading a scene that holds this object, destroys its own GameObject, so only
    /// one manager stays alive.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            DontDestroyOnLoad(this.gameObject);
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }

    }
    #endregion

    /// <summary>
    /// Both fields are left holding the latest unlock's values after ShowNotification is called and
    /// are not cleared afterwards.
    /// </summary>
    public Sprite notificationSprite;
    public string subHeader;
    /// <summary>
    /// The level check reads indexes 1 to 7, so this array needs at least eight entries.
    /// </summary>
    public Sprite[] allLevelSprites;
    /// <summary>
    /// The car check reads indexes 1 and 2, so this array needs at least three entries.
    /// </summary>
    public Sprite[] allCarSprites;

    #region LEVEL UNLOCK
    /// <summary>
    /// Checks the levels in order and stops at the first level whose threshold is met and whose key
    /// is missing. Because it returns there, a call announces at most one level. For example, if
    /// the star total meets both revive_1_stars and revive_2_stars and neither key exists, the
    /// first call announces "PARKING GARAGE". The next call skips that level because its key now
    /// exists and announces "CAR CONTROL". Each threshold is tested on its own, so a later level
    /// can be announced before an earlier one if the thresholds are not in ascending order.
    /// </summary>
    public void CheckIfLevelIsAlreadyUnlocked()
    {
        if (GameConstants.allStarsInTotal() >= GameConstants.revive_1_stars)
        {
            if (!PlayerPrefs.HasKey("levelAlreadyUnlocked1"))
            {
                // The level number in the key matches the sprite index: key 1 uses index 1, and so
                // on up to 7.
                notificationSprite = allLevelSprites[1];
                subHeader = "PARKING GARAGE";
                GameConstants.constants.ShowNotification(GameConstants.newChapterAvailabel);
                // Setting the key is what keeps this branch from running again on the next call.
                PlayerPrefs.SetInt("levelAlreadyUnlocked1", 1);
                print("here unlocked " + 1);
                return;
            }
        }

        if (GameConstants.allStarsInTotal() >= GameConstants.revive_2_stars)
        {
            if (!PlayerPrefs.HasKey("levelAlreadyUnlocked2"))
            {
                notificationSprite = allLevelSprites[2];
                subHeader = "CAR CONTROL";
                GameConstants.constants.ShowNotification(GameConstants.newChapterAvailabel);
                PlayerPrefs.SetInt("levelAlreadyUnlocked2", 1);
                print("here unlocked " + 2);
                return;
            }
        }

        if (GameConstants.allStarsInTotal() >= GameConstants.revive_3_stars)
        {
            if (!PlayerPrefs.HasKey("levelAlreadyUnlocked3"))
            {
                notificationSprite = allLevelSprites[3];
                subHeader = "CITY DRIVING";
                GameConstants.constants.ShowNotification(GameConstants.newChapterAvailabel);
                PlayerPrefs.SetInt("levelAlreadyUnlocked3", 1);
                print("here unlocked " + 3);
                return;
            }
        }

        if (GameConstants.allStarsInTotal() >= GameConstants.revive_4_stars)
        {
            if (!PlayerPrefs.HasKey("levelAlreadyUnlocked4"))
            {
                notificationSprite = allLevelSprites[4];
                subHeader = "SNOW";
                GameConstants.constants.ShowNotification(GameConstants.newChapterAvailabel);
                PlayerPrefs.SetInt("levelAlreadyUnlocked4", 1);
                print("here unlocked " + 4);
                return;
            }

        }

        if (GameConstants.allStarsInTotal() >= GameConstants.revive_5_stars)
        {
            if (!PlayerPrefs.HasKey("levelAlreadyUnlocked5"))
            {
                notificationSprite = allLevelSprites[5];
                subHeader = "RAIN";
                GameConstants.constants.ShowNotification(GameConstants.newChapterAvailabel);
                PlayerPrefs.SetInt("levelAlreadyUnlocked5", 1);
                return;
            }
        }

        if (GameConstants.allStarsInTotal() >= GameConstants.revive_6_stars)
        {
            if (!PlayerPrefs.HasKey("levelAlreadyUnlocked6"))
            {
                notificationSprite = allLevelSprites[6];
                subHeader = "FREE DRIVE";
                GameConstants.constants.ShowNotification(GameConstants.newChapterAvailabel);
                PlayerPrefs.SetInt("levelAlreadyUnlocked6", 1);
                return;
            }
        }

        if (GameConstants.allStarsInTotal() >= GameConstants.revive_7_stars)
        {
            if (!PlayerPrefs.HasKey("levelAlreadyUnlocked7"))
            {
                notificationSprite = allLevelSprites[7];
                subHeader = "ROAD SIGNS";
                GameConstants.constants.ShowNotification(GameConstants.newChapterAvailabel);
                PlayerPrefs.SetInt("levelAlreadyUnlocked7", 1);
                return;
            }
        }

        // This line runs only when no branch returned early.
        PlayerPrefs.Save();
    }
    #endregion

    #region CAR UNLOCK
    /// <summary>
    /// Cars 2 and 3 each show a message, set popupNumber and return, so a call shows at most one of
    /// those two. Cars 4 to 11 only report an achievement and set their key, without returning. One
    /// call can therefore record several of them at once, but only when neither car 2 nor car 3
    /// returned first.
    /// </summary>
    public void CheckIfCarIsAlreadyUnlocked()
    {
        // Clears any level name left by CheckIfLevelIsAlreadyUnlocked so it is not carried into a
        // car notification.
        subHeader = string.Empty;
        // The log text says stars, but the value tested throughout this method is TotalHearts.
        print("current stars  " + GameConstants.TotalHearts());
        if (GameConstants.TotalHearts() >= GameConstants.carUnlockStars2)
        {
            if (!PlayerPrefs.HasKey("carAlreadyUnlocked2"))
            {
                // The car sprite index is the key number minus one: car 2 uses index 1 and car 3
                // uses index 2.
                notificationSprite = allCarSprites[1];
                subHeader = string.Empty;
                GameConstants.constants.ShowNotification("You’ve unlocked a new car!\nGo impress your date with it.");
                GameConstants.popupNumber = 1;
                PlayerPrefs.SetInt("carAlreadyUnlocked2", 1);
                print(GameConstants.carUnlockStars2);

                // The achievement is reported only when the key was missing, so each achievement
                // is reported once per saved-data lifetime.
                AchievementScript.reportAchievement(AchievementScript.UNLOCK_BLUE_SEDAN);
                return;
            }
        }
        if (GameConstants.TotalHearts() >= GameConstants.carUnlockStars3)
        {
            if (!PlayerPrefs.HasKey("carAlreadyUnlocked3"))
            {
                notificationSprite = allCarSprites[2];
                subHeader = string.Empty;
                GameConstants.popupNumber = 2;
                GameConstants.constants.ShowNotification("New car unlocked!\nTurn up the romance with your date.");
                PlayerPrefs.SetInt("carAlreadyUnlocked3", 1);
                print(GameConstants.carUnlockStars3);

                AchievementScript.reportAchievement(AchievementScript.UNLOCK_SUV);
                return;
            }

        }
        if (GameConstants.TotalHearts() >= GameConstants.carUnlockStars4)
        {
            if (!PlayerPrefs.HasKey("carAlreadyUnlocked4"))
            {
                // From this car on, no notification sprite, message or popupNumber is set; only
                // the achievement and the key are handled.
                AchievementScript.reportAchievement(AchievementScript.UNLOCK_RED_SEDAN);
                PlayerPrefs.SetInt("carAlreadyUnlocked4", 1);
                print(GameConstants.carUnlockStars4);
            }

        }
        if (GameConstants.TotalHearts() >= GameConstants.carUnlockStars5)
        {
            if (!PlayerPrefs.HasKey("carAlreadyUnlocked5"))
            {
               
                AchievementScript.reportAchievement(AchievementScript.UNLOCK_PINK_LAMBORGHINI);
                
                PlayerPrefs.SetInt("carAlreadyUnlocked5", 1);
                print(GameConstants.carUnlockStars5);
            }
        }
        if (GameConstants.TotalHearts() >= GameConstants.carUnlockStars6)
        {
            if (!PlayerPrefs.HasKey("carAlreadyUnlocked6"))
            {
                AchievementScript.reportAchievement(AchievementScript.UNLOCK_BEETLE);
                PlayerPrefs.SetInt("carAlreadyUnlocked6", 1);
                print(GameConstants.carUnlockStars6);

            }
        }
        if (GameConstants.TotalHearts() >= GameConstants.carUnlockStars7)
        {
            if (!PlayerPrefs.HasKey("carAlreadyUnlocked7"))
            {

                AchievementScript.reportAchievement(AchievementScript.UNLOCK_PORSCHE);
                
                PlayerPrefs.SetInt("carAlreadyUnlocked7", 1);
                print(GameConstants.carUnlockStars7);

            }
        }
        if (GameConstants.TotalHearts() >= GameConstants.carUnlockStars8)
        {
            if (!PlayerPrefs.HasKey("carAlreadyUnlocked8"))
            {
                AchievementScript.reportAchievement(AchievementScript.UNLOCK_MUSTANG);
                
                PlayerPrefs.SetInt("carAlreadyUnlocked8", 1);
                print(GameConstants.carUnlockStars8);

            }
        }
        if (GameConstants.TotalHearts() >= GameConstants.carUnlockStars9)
        {
            if (!PlayerPrefs.HasKey("carAlreadyUnlocked9"))
            {
                AchievementScript.reportAchievement(AchievementScript.UNLOCK_MINI_TRUCK);
                
                PlayerPrefs.SetInt("carAlreadyUnlocked9", 1);
                print(GameConstants.carUnlockStars9);

            }
        }
        if (GameConstants.TotalHearts() >= GameConstants.carUnlockStars10)
        {
            if (!PlayerPrefs.HasKey("carAlreadyUnlocked10"))
            {
                AchievementScript.reportAchievement(AchievementScript.UNLOCK_CADILLAC);
                
                PlayerPrefs.SetInt("carAlreadyUnlocked10", 1);
                print(GameConstants.carUnlockStars10);

            }
        }
        if (GameConstants.TotalHearts() >= GameConstants.carUnlockStars11)
        {
            if (!PlayerPrefs.HasKey("carAlreadyUnlocked11"))
            {
                AchievementScript.reportAchievement(AchievementScript.UNLOCK_MERCEDES);
                
                PlayerPrefs.SetInt("carAlreadyUnlocked11", 1);
                print(GameConstants.carUnlockStars11);

            }
        }
        // Reached on any call where neither car 2 nor car 3 returned early.
        PlayerPrefs.Save();
    }
    #endregion
}

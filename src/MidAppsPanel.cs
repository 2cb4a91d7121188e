/*
 * Plays a timed shutdown of the panel as a chain of coroutines, each starting the next when it
 * ends. After 5 seconds it plays the horror sound and blanks the app icons one by one. It then
 * grays the wifi icon, swaps the signal sprites, stops the clock and shows the battery at 0%. Five
 * seconds later it reveals the message button and its notification, and clicking the button loads
 * ChatScreen. The clock step sets DataManager's shared timerDead flag, which HomeScreen checks
 * before writing its time.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class MidAppsPanel : MonoBehaviour
{

    [SerializeField]
    private GameObject[] imageIcons;

    [SerializeField]
    private GameObject msgObj;

    [SerializeField]
    private GameObject msgNotificationObj;

    [SerializeField]
    private GameObject wifiIcon;

    [SerializeField]
    private GameObject[] signalIcons;

    [SerializeField]
    private Text topTimer;

    [SerializeField]
    private Text batteryText;

    [SerializeField]
    private GameObject batteryIcon;

    // Use this for initialization
    void Start()
    {
        StartCoroutine(deleteApps());
    }

    IEnumerator deleteApps()
    {
        // Example: with 4 icons, the first is hidden at 5.3 seconds and the last at 5 + 4 × 0.3 =
        // 6.2 seconds after Start, because each icon waits 0.3 seconds before it is hidden.
        yield return new WaitForSeconds(5f);

        SoundManager.instance.horror();

        for (int i = 0; i < imageIcons.Length; i++)
        {
            yield return new WaitForSeconds(0.3f);
            // Color.clear sets alpha to 0, so the icon disappears while its GameObject stays
            // active.
            imageIcons[i].gameObject.GetComponent<Image>().color = Color.clear;
        }
        StartCoroutine(wifiOff());
    }

    IEnumerator wifiOff()
    {
        yield return new WaitForSeconds(0.3f);
        wifiIcon.gameObject.GetComponent<Image>().color = Color.gray;
        StartCoroutine(signalsOff());
    }

    IEnumerator signalsOff()
    {
        yield return new WaitForSeconds(0.3f);
        for (int i = 0; i < signalIcons.Length; i++)
        {
            yield return new WaitForSeconds(0.2f);
            // Every signal icon gets the same sprite, looked up by name on SHEET1, with 0.2
            // seconds between icons.
            signalIcons[i].gameObject.GetComponent<Image>().sprite = FMSpriteManager.instance.getSprite(SheetType.SHEET1, "_Circle");
        }
        StartCoroutine(timerOff());
    }

    IEnumerator timerOff()
    {
        yield return new WaitForSeconds(0.3f);
        // Set Timer Flag to it's off 
        DataManager.instance.data.timerDead = true;
        // Because timerDead is already true, HomeScreen's FixedUpdate no longer writes the current
        // time into its own text.
        topTimer.text = "00:00";
        topTimer.gameObject.GetComponent<Text>().color = Color.gray;
        StartCoroutine(batteryOff());
    }

    IEnumerator batteryOff()
    {
        yield return new WaitForSeconds(0.3f);

        batteryText.text = "0%";
        batteryText.gameObject.GetComponent<Text>().color =  new Color(0.73f, 0.26f, 0.29f, 1f);
        batteryIcon.gameObject.GetComponent<Image>().sprite = FMSpriteManager.instance.getSprite(SheetType.SHEET1, "_Battery");


        StartCoroutine(showMsgBtn());
    }

    IEnumerator showMsgBtn()
    {
        // A second 5-second pause separates the end of the shutdown from the message button
        // appearing.
        yield return new WaitForSeconds(5f);
        // Opaque white removes any tint, and full alpha makes the icon visible.
        msgObj.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);

        StartCoroutine(newMsg());
    }

    IEnumerator newMsg()
    {

        yield return new WaitForSeconds(0.5f);
        msgNotificationObj.gameObject.SetActive(true);

        // The click handler is attached only here, so the button does nothing until the
        // notification is shown. newMsg runs once per Start, so one listener is added.
        msgObj.gameObject.GetComponent<Button>().onClick.AddListener(() => { readMessage(); });

        SoundManager.instance.alert();
    }

    void readMessage()
    {
        // Load Next Scene
        SceneManager.LoadScene("ChatScreen");

        // SceneManager.LoadScene completes on a later frame, so this sound call still runs after
        // the load is requested.
        SoundManager.instance.tap();
    }

    void onDisable()
    {
        StopAllCoroutines();
    }
}

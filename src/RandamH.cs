/*
 * Clicks one of twenty buttons at random, then waits a seconds before the next click. Update
 * starts the RandamOn coroutine whenever RandamSwH is false. The coroutine sets the flag before
 * its first yield, so only one cycle runs at a time, and clears it after the wait. RandamHbooloff
 * ends the wait early, and the two setters pick 10 or 20 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RandamH : MonoBehaviour
{
    [SerializeField] private Button btn1 = null;
    [SerializeField] private Button btn2 = null;
    [SerializeField] private Button btn3 = null;
    [SerializeField] private Button btn4 = null;
    [SerializeField] private Button btn5 = null;
    [SerializeField] private Button btn6 = null;
    [SerializeField] private Button btn7 = null;
    [SerializeField] private Button btn8 = null;
    [SerializeField] private Button btn9 = null;
    [SerializeField] private Button btn10 = null;
    [SerializeField] private Button btn11 = null;
    [SerializeField] private Button btn12 = null;
    [SerializeField] private Button btn13 = null;
    [SerializeField] private Button btn14 = null;
    [SerializeField] private Button btn15 = null;
    [SerializeField] private Button btn16 = null;
    [SerializeField] private Button btn17 = null;
    [SerializeField] private Button btn18 = null;
    [SerializeField] private Button btn19 = null;
    [SerializeField] private Button btn20 = null;
    /// <summary>
    /// Read once as each cycle's wait begins. A setter call during a wait takes effect from the
    /// next cycle, since the running WaitForSeconds already holds the old value.
    /// </summary>
    [SerializeField] private float a = 10f;
    private int number;
    public bool RandamSwH;

    void Start()
    {

    }

    void Update()
    {
        if (RandamSwH == false) { StartCoroutine(RandamOn()); }
    }

    IEnumerator RandamOn()
    {
        // The max is exclusive, so number is 1..99. btn1..btn19 get five values each, and btn20
        // gets 96..99, which is four values.
        number = Random.Range(1, 100);
        // Set before the click and before the yield, so the next Update already sees true and does
        // not start a second coroutine.
        RandamSwH = true;
        if (number <= 5) { btn1.onClick.Invoke(); }
        else if (number <= 10) { btn2.onClick.Invoke(); }
        else if (number <= 15) { btn3.onClick.Invoke(); }
        else if (number <= 20) { btn4.onClick.Invoke(); }
        else if (number <= 25) { btn5.onClick.Invoke(); }
        else if (number <= 30) { btn6.onClick.Invoke(); }
        else if (number <= 35) { btn7.onClick.Invoke(); }
        else if (number <= 40) { btn8.onClick.Invoke(); }
        else if (number <= 45) { btn9.onClick.Invoke(); }
        else if (number <= 50) { btn10.onClick.Invoke(); }
        else if (number <= 55) { btn11.onClick.Invoke(); }
        else if (number <= 60) { btn12.onClick.Invoke(); }
        else if (number <= 65) { btn13.onClick.Invoke(); }
        else if (number <= 70) { btn14.onClick.Invoke(); }
        else if (number <= 75) { btn15.onClick.Invoke(); }
        else if (number <= 80) { btn16.onClick.Invoke(); }
        else if (number <= 85) { btn17.onClick.Invoke(); }
        else if (number <= 90) { btn18.onClick.Invoke(); }
        else if (number <= 95) { btn19.onClick.Invoke(); }
        else { btn20.onClick.Invoke(); }
        yield return new WaitForSeconds(a);
        RandamSwH = false;
    }


    /// <summary>
    /// Stops the waiting cycle and clears the flag, so a new cycle starts on the next frame.
    /// </summary>
    public void RandamHbooloff()
    {
        StopAllCoroutines();
        RandamSwH = false;
    }
    public void RandamH10int() { a = 10f; }
    public void RandamH20int() { a = 20f; }
}

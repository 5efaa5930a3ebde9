/*
 * Clicks one of sixteen buttons at random, then waits a seconds before the next click. Update
 * starts the RandamOn coroutine whenever RandamSwV is false, and the coroutine keeps the flag true
 * from the roll until its wait ends. RandamVoicebooloff ends a wait early, and RandamV10int and
 * RandamV20int set the wait for later cycles.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RandamVoice : MonoBehaviour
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
    [SerializeField] private float a = 10f;
    private int number;
    /// <summary>
    /// Public, so clearing it from elsewhere while a wait runs makes Update start a second cycle
    /// alongside the first.
    /// </summary>
    public bool RandamSwV;

    void Start()
    {

    }

    void Update()
    {
        if (RandamSwV == false) { StartCoroutine(RandamOn()); }
    }

    IEnumerator RandamOn()
    {
        // The max is exclusive, so number is 1..99. btn1 covers 1..5, which is five values,
        // btn2..btn15 cover six values each, and btn16 covers the last ten, 90..99.
        number = Random.Range(1, 100);
        RandamSwV = true;
        if (number <= 5) { btn1.onClick.Invoke(); }
        else if (number <= 11) { btn2.onClick.Invoke(); }
        else if (number <= 17) { btn3.onClick.Invoke(); }
        else if (number <= 23) { btn4.onClick.Invoke(); }
        else if (number <= 29) { btn5.onClick.Invoke(); }
        else if (number <= 35) { btn6.onClick.Invoke(); }
        else if (number <= 41) { btn7.onClick.Invoke(); }
        else if (number <= 47) { btn8.onClick.Invoke(); }
        else if (number <= 53) { btn9.onClick.Invoke(); }
        else if (number <= 59) { btn10.onClick.Invoke(); }
        else if (number <= 65) { btn11.onClick.Invoke(); }
        else if (number <= 71) { btn12.onClick.Invoke(); }
        else if (number <= 77) { btn13.onClick.Invoke(); }
        else if (number <= 83) { btn14.onClick.Invoke(); }
        else if (number <= 89) { btn15.onClick.Invoke(); }
        else { btn16.onClick.Invoke(); }
        // a is read as this wait begins, so a setter call during the wait applies from the next
        // cycle.
        yield return new WaitForSeconds(a);
        // Clearing the flag hands the next roll to Update on a following frame.
        RandamSwV = false;
    }


    /// <summary>
    /// Starts a new voice on the next frame. The pending coroutine is stopped, so its wait no longer
    /// clears the flag.
    /// </summary>
    public void RandamVoicebooloff()
    {
        StopAllCoroutines();
        RandamSwV = false;

    }
    public void RandamV10int() { a = 10f; }
    public void RandamV20int() { a = 20f; }
}

/*
 * Every a seconds, clicks one of five buttons with uneven odds. Update starts the RandamOn
 * coroutine whenever RandamSw is false, and the coroutine keeps the flag true until its wait ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RandamK1 : MonoBehaviour
{
    [SerializeField] private Button btn1 = null;
    [SerializeField] private Button btn2 = null;
    [SerializeField] private Button btn3 = null;
    [SerializeField] private Button btn4 = null;
    [SerializeField] private Button btn5 = null;
    [SerializeField] private float a = 10f;
    private int number;

    public bool RandamSw;

    void Start()
    {

    }

    void Update()
    {
        if(RandamSw == false) {StartCoroutine(RandamOn()); }
    }

    IEnumerator RandamOn()
    {
        // The max is exclusive, so number is 1..99. btn1 covers 25 values, btn2 15, btn3 25, btn4 15
        // and btn5 19.
        number = Random.Range(1, 100);
        // Raised before the yield, so the following frame's Update does not start a second
        // coroutine.
        RandamSw = true;
        if (number <= 25) { btn1.onClick.Invoke(); }
        else if (number <= 40) { btn2.onClick.Invoke(); }
        else if (number <= 65) { btn3.onClick.Invoke(); }
        else if (number <= 80) { btn4.onClick.Invoke(); }
        else { btn5.onClick.Invoke(); }

        yield return new WaitForSeconds(a);
        RandamSw = false;
    }


    public void Randambooloff()
    {
        // Stops the pending wait, so its late flag reset cannot cut the next cycle's wait short.
        StopAllCoroutines();
        RandamSw = false;
    }
    public void RandamK10int() { a = 10f; }
    public void RandamK20int() { a = 20f; }
}

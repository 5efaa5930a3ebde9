/*
 * Every frame in which RandamSw1 is false, Update starts a coroutine that rolls 1..99, clicks one
 * of six buttons by range, waits a seconds and clears the flag, so clicks repeat at that interval.
 * Randam1booloff restarts the cycle at once, and the two setters change the interval.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Randam1 : MonoBehaviour
{
    [SerializeField] private Button btn1=null;
    [SerializeField] private Button btn2=null;
    [SerializeField] private Button btn3=null;
    [SerializeField] private Button btn4=null;
    [SerializeField] private Button btn5=null;
    [SerializeField] private Button btn6=null;
    [SerializeField] private float a = 5f;
    private int number;
    public bool RandamSw1;

    void Start()
    {
     
    }

    void Update()
    {
        if(RandamSw1 == false) {StartCoroutine(RandamOn()); }
    }

    IEnumerator RandamOn()
    {
        number = Random.Range(1, 100);
        RandamSw1 = true;
        // With 1..99, the first five buttons each cover 18 values, while btn6 covers only 91..99,
        // which is 9 values.
        if (number <= 18) { btn1.onClick.Invoke(); }
        else if (number <= 36) { btn2.onClick.Invoke();  }
        else if (number <= 54) { btn3.onClick.Invoke();  }
        else if (number <= 72) { btn4.onClick.Invoke(); }
        else if (number <= 90) { btn5.onClick.Invoke(); }
        else { btn6.onClick.Invoke(); }

        yield return new WaitForSeconds(a);
        RandamSw1 = false;
    }

    public void Randam1booloff()
    {
        StopAllCoroutines();
        RandamSw1 = false;
    }
    public void Randam05int() { a = 5f; }
    public void Randam10int() { a = 10f; }
}

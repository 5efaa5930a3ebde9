/*
 * Every a seconds, clicks one of 84 buttons with equal odds by running that button's onClick
 * listeners directly. Update watches RandamSw and starts RandamOn while it is false. The coroutine
 * raises the flag, makes the pick, waits and lowers the flag, so a later frame begins the next
 * cycle. Randambooloff cuts the current wait short, and RandamK10int and RandamK20int set the wait
 * for the cycles that follow.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RandamK : MonoBehaviour
{
    /// <summary>
    /// Each btnN is picked only when number equals N, so every slot has a 1 in 84 chance. An
    /// unassigned slot makes the pick end in an exception when its number comes up.
    /// </summary>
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
    [SerializeField] private Button btn21 = null;
    [SerializeField] private Button btn22 = null;
    [SerializeField] private Button btn23 = null;
    [SerializeField] private Button btn24 = null;
    [SerializeField] private Button btn25 = null;
    [SerializeField] private Button btn26 = null;
    [SerializeField] private Button btn27 = null;
    [SerializeField] private Button btn28 = null;
    [SerializeField] private Button btn29 = null;
    [SerializeField] private Button btn30 = null;
    [SerializeField] private Button btn31 = null;
    [SerializeField] private Button btn32 = null;
    [SerializeField] private Button btn33 = null;
    [SerializeField] private Button btn34 = null;
    [SerializeField] private Button btn35 = null;
    [SerializeField] private Button btn36 = null;
    [SerializeField] private Button btn37 = null;
    [SerializeField] private Button btn38 = null;
    [SerializeField] private Button btn39 = null;
    [SerializeField] private Button btn40 = null;
    [SerializeField] private Button btn41 = null;
    [SerializeField] private Button btn42 = null;
    [SerializeField] private Button btn43 = null;
    [SerializeField] private Button btn44 = null;
    [SerializeField] private Button btn45 = null;
    [SerializeField] private Button btn46 = null;
    [SerializeField] private Button btn47 = null;
    [SerializeField] private Button btn48 = null;
    [SerializeField] private Button btn49 = null;
    [SerializeField] private Button btn50 = null;
    [SerializeField] private Button btn51 = null;
    [SerializeField] private Button btn52 = null;
    [SerializeField] private Button btn53 = null;
    [SerializeField] private Button btn54 = null;
    [SerializeField] private Button btn55 = null;
    [SerializeField] private Button btn56 = null;
    [SerializeField] private Button btn57 = null;
    [SerializeField] private Button btn58 = null;
    [SerializeField] private Button btn59 = null;
    [SerializeField] private Button btn60 = null;
    [SerializeField] private Button btn61 = null;
    [SerializeField] private Button btn62 = null;
    [SerializeField] private Button btn63 = null;
    [SerializeField] private Button btn64 = null;
    [SerializeField] private Button btn65 = null;
    [SerializeField] private Button btn66 = null;
    [SerializeField] private Button btn67 = null;
    [SerializeField] private Button btn68 = null;
    [SerializeField] private Button btn69 = null;
    [SerializeField] private Button btn70 = null;
    [SerializeField] private Button btn71 = null;
    [SerializeField] private Button btn72 = null;
    [SerializeField] private Button btn73 = null;
    [SerializeField] private Button btn74 = null;
    [SerializeField] private Button btn75 = null;
    [SerializeField] private Button btn76 = null;
    [SerializeField] private Button btn77 = null;
    [SerializeField] private Button btn78 = null;
    [SerializeField] private Button btn79 = null;
    [SerializeField] private Button btn80 = null;
    [SerializeField] private Button btn81 = null;
    [SerializeField] private Button btn82 = null;
    [SerializeField] private Button btn83 = null;
    /// <summary>
    /// Reached through the final else, which with the range below only ever sees 84. If that
    /// range's upper bound were raised, every larger number would also land here.
    /// </summary>
    [SerializeField] private Button btn84 = null;
    /// <summary>
    /// Seconds to wait after each click before the next pick. WaitForSeconds measures it in scaled
    /// game time, so a time scale of 0 holds the cycle until time runs again.
    /// </summary>
    [SerializeField] private float a = 10f;
    /// <summary>
    /// Last rolled value; it stays until the next roll overwrites it.
    /// </summary>
    private int number;

    /// <summary>
    /// True from the roll until the wait ends. Because it is public, other code or the Inspector
    /// can clear it. Clearing it without stopping the coroutine lets Update start a second cycle
    /// while the first still waits, and the two then run side by side.
    /// </summary>
    public bool RandamSw;

    void Start()
    {

    }

    /// <summary>
    /// Runs each frame while the component is enabled. This check is what turns the single-shot
    /// coroutine into a repeating loop.
    /// </summary>
    void Update()
    {
        if(RandamSw == false) {StartCoroutine(RandamOn()); }
    }

    /// <summary>
    /// Everything before the yield runs synchronously inside StartCoroutine, during the same Update
    /// call that started it.
    /// </summary>
    IEnumerator RandamOn()
    {
        // Random.Range with int arguments excludes the max, so number is 1..84, exactly one value
        // per button. For example, a roll of 37 passes the first 36 tests and clicks btn37.
        number = Random.Range(1, 85);
        // Raised before the click and the yield, so the next frame's Update sees true while this
        // coroutine waits.
        RandamSw = true;
        // The tests run in order, and each bound is one above the last, so the first bound that
        // number does not exceed decides the button. Values 1..83 map to btn1..btn83, and whatever
        // is left falls to the else.
        if (number <= 1) { btn1.onClick.Invoke(); }
        else if (number <= 2) { btn2.onClick.Invoke(); }
        else if (number <= 3) { btn3.onClick.Invoke(); }
        else if (number <= 4) { btn4.onClick.Invoke(); }
        else if (number <= 5) { btn5.onClick.Invoke(); }
        else if (number <= 6) { btn6.onClick.Invoke(); }
        else if (number <= 7) { btn7.onClick.Invoke(); }
        else if (number <= 8) { btn8.onClick.Invoke(); }
        else if (number <= 9) { btn9.onClick.Invoke(); }
        else if (number <= 10) { btn10.onClick.Invoke(); }

        else if (number <= 11) { btn11.onClick.Invoke(); }
        else if (number <= 12) { btn12.onClick.Invoke(); }
        else if (number <= 13) { btn13.onClick.Invoke(); }
        else if (number <= 14) { btn14.onClick.Invoke(); }
        else if (number <= 15) { btn15.onClick.Invoke(); }
        else if (number <= 16) { btn16.onClick.Invoke(); }
        else if (number <= 17) { btn17.onClick.Invoke(); }
        else if (number <= 18) { btn18.onClick.Invoke(); }
        else if (number <= 19) { btn19.onClick.Invoke(); }
        else if (number <= 20) { btn20.onClick.Invoke(); }

        else if (number <= 21) { btn21.onClick.Invoke(); }
        else if (number <= 22) { btn22.onClick.Invoke(); }
        else if (number <= 23) { btn23.onClick.Invoke(); }
        else if (number <= 24) { btn24.onClick.Invoke(); }
        else if (number <= 25) { btn25.onClick.Invoke(); }
        else if (number <= 26) { btn26.onClick.Invoke(); }
        else if (number <= 27) { btn27.onClick.Invoke(); }
        else if (number <= 28) { btn28.onClick.Invoke(); }
        else if (number <= 29) { btn29.onClick.Invoke(); }
        else if (number <= 30) { btn30.onClick.Invoke(); }

        else if (number <= 31) { btn31.onClick.Invoke(); }
        else if (number <= 32) { btn32.onClick.Invoke(); }
        else if (number <= 33) { btn33.onClick.Invoke(); }
        else if (number <= 34) { btn34.onClick.Invoke(); }
        else if (number <= 35) { btn35.onClick.Invoke(); }
        else if (number <= 36) { btn36.onClick.Invoke(); }
        else if (number <= 37) { btn37.onClick.Invoke(); }
        else if (number <= 38) { btn38.onClick.Invoke(); }
        else if (number <= 39) { btn39.onClick.Invoke(); }
        else if (number <= 40) { btn40.onClick.Invoke(); }

        else if (number <= 41) { btn41.onClick.Invoke(); }
        else if (number <= 42) { btn42.onClick.Invoke(); }
        else if (number <= 43) { btn43.onClick.Invoke(); }
        else if (number <= 44) { btn44.onClick.Invoke(); }
        else if (number <= 45) { btn45.onClick.Invoke(); }
        else if (number <= 46) { btn46.onClick.Invoke(); }
        else if (number <= 47) { btn47.onClick.Invoke(); }
        else if (number <= 48) { btn48.onClick.Invoke(); }
        else if (number <= 49) { btn49.onClick.Invoke(); }
        else if (number <= 50) { btn50.onClick.Invoke(); }

        else if (number <= 51) { btn51.onClick.Invoke(); }
        else if (number <= 52) { btn52.onClick.Invoke(); }
        else if (number <= 53) { btn53.onClick.Invoke(); }
        else if (number <= 54) { btn54.onClick.Invoke(); }
        else if (number <= 55) { btn55.onClick.Invoke(); }
        else if (number <= 56) { btn56.onClick.Invoke(); }
        else if (number <= 57) { btn57.onClick.Invoke(); }
        else if (number <= 58) { btn58.onClick.Invoke(); }
        else if (number <= 59) { btn59.onClick.Invoke(); }
        else if (number <= 60) { btn60.onClick.Invoke(); }

        else if (number <= 61) { btn61.onClick.Invoke(); }
        else if (number <= 62) { btn62.onClick.Invoke(); }
        else if (number <= 63) { btn63.onClick.Invoke(); }
        else if (number <= 64) { btn64.onClick.Invoke(); }
        else if (number <= 65) { btn65.onClick.Invoke(); }
        else if (number <= 66) { btn66.onClick.Invoke(); }
        else if (number <= 67) { btn67.onClick.Invoke(); }
        else if (number <= 68) { btn68.onClick.Invoke(); }
        else if (number <= 69) { btn69.onClick.Invoke(); }
        else if (number <= 70) { btn70.onClick.Invoke(); }

        else if (number <= 71) { btn71.onClick.Invoke(); }
        else if (number <= 72) { btn72.onClick.Invoke(); }
        else if (number <= 73) { btn73.onClick.Invoke(); }
        else if (number <= 74) { btn74.onClick.Invoke(); }
        else if (number <= 75) { btn75.onClick.Invoke(); }
        else if (number <= 76) { btn76.onClick.Invoke(); }
        else if (number <= 77) { btn77.onClick.Invoke(); }
        else if (number <= 78) { btn78.onClick.Invoke(); }
        else if (number <= 79) { btn79.onClick.Invoke(); }
        else if (number <= 80) { btn80.onClick.Invoke(); }

        else if (number <= 81) { btn81.onClick.Invoke(); }
        else if (number <= 82) { btn82.onClick.Invoke(); }
        else if (number <= 83) { btn83.onClick.Invoke(); }
        else { btn84.onClick.Invoke(); }
        // The WaitForSeconds takes a's current value when it is built, so changing a during the
        // wait only affects the next cycle.
        yield return new WaitForSeconds(a);
        // Lowering the flag here, rather than looping inside the coroutine, hands the next roll to
        // Update. The gap between clicks is therefore a seconds plus up to one frame.
        RandamSw = false;
    }


    /// <summary>
    /// Forces a new pick on the next frame. The waiting coroutine is stopped first, so cycles never
    /// overlap.
    /// </summary>
    public void Randambooloff()
    {
        // Without this stop, the old coroutine would still lower RandamSw at the end of its own
        // wait and cut short the wait of the cycle started next.
        StopAllCoroutines();
        // The next Update sees false and starts one fresh roll. Calling this twice in one frame
        // still gives a single roll, since only Update starts cycles.
        RandamSw = false;
    }
    /// <summary>
    /// Applies to waits that begin after this call; a running wait keeps its length.
    /// </summary>
    public void RandamK10int() { a = 10f; }
    /// <summary>
    /// Same as above, with 20 seconds.
    /// </summary>
    public void RandamK20int() { a = 20f; }
}

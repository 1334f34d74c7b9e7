/*
 * Holds one static flag that the example prints after each input line.
 */
using UnityEngine;

public class CongregationManager : MonoBehaviour {

    public static bool gameStarted;
}

/*
 * Each fixed step writes the current short time into toptimeText until DataManager's shared
 * timerDead flag, which MidAppsPanel sets, turns true.
 */
using UnityEngine;
using System;
using UnityEngine.UI;


public class HomeScreen : MonoBehaviour
{

    [SerializeField]
    private Text toptimeText;


    // Use this for initialization
    void Start()
    {

    }

    void FixedUpdate()
    {
        if(!DataManager.instance.data.timerDead)
        toptimeText.text = DateTime.Now.ToShortTimeString();

    }



}

/*
 * Tests memory by hand: each button press allocates a 12 MB byte block (1024*1024*12 bytes) and
 * keeps it in a list so it stays reachable. The screen shows the running total in whole megabytes
 * and the text of the last exception.
 */
using System;
using UnityEngine;

public class TestMemory : MonoBehaviour 
{
    public static int size = 1024*1024*12;
    private int sizeAll;
    private string exc;

    private System.Collections.Generic.IList<Mem> memList = new System.Collections.Generic.List<Mem>();
    public class Mem
    {
        private byte[] mem = new byte[size];
    }

	// Use this for initialization
	void Start () 
    {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnGUI() 
    {
         if(GUI.Button(new Rect(100,100,240,60),"Allocate Memory"))
         {
             try
             {
                Mem l = new Mem();
                memList.Add(l);
                // The total grows only after the allocation and the Add succeed, so a failed press
                // leaves it unchanged.
                sizeAll += size;
             }
             catch(Exception e)
             {
                exc = "\n" + e.ToString();  
             }
         }
         GUI.Label(new Rect(100,200,500,60),"Memory (MB):" + sizeAll/1024/1024);
         GUI.Label(new Rect(100,400,1200,1400), exc);
    }
}

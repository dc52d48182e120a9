// Stand-in for uSequencer: USSequencer, the component of a timeline sequence (the virtual tours' part gives it its playback).
using UnityEngine;

public class USSequencer : MonoBehaviour
{
}

// Stand-in for Vive-Teleporter's BorderRenderer, which ViveNavMesh (copied from that package) requires: it holds the nav area's border; nothing is drawn.
using UnityEngine;

public class BorderRenderer : MonoBehaviour
{
    public BorderPointSet[] Points { get; set; }
}

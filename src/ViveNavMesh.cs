/*
 * Holds a teleport area's selectable mesh, ground material and border outline. It keeps the
 * required BorderRenderer and the material's _Alpha shader property in step with the serialized
 * values. Start and OnValidate fetch the BorderRenderer and the shader property ID. The
 * GroundMaterial setter and Update then push GroundAlpha into the material. Linecast tests a
 * segment against scene colliders and reports whether the hit lands on a near-horizontal surface
 * that also lies on the navigation mesh.
 */
using System;
using UnityEngine;

/// <summary>
/// Used to define nav path for teleport destinations.
/// </summary>
[AddComponentMenu("Vive Teleporter/Vive Nav Mesh")]
[RequireComponent(typeof(BorderRenderer))]
[ExecuteInEditMode]
public class ViveNavMesh : MonoBehaviour
{
    [SerializeField]
    Material _GroundMaterial;
    public Material GroundMaterial {
        get {
            return _GroundMaterial;
        }
        // A newly assigned material immediately receives the current GroundAlpha. Cleanup runs
        // only when the reference actually changes.
        set {
            Material old = _GroundMaterial;
            _GroundMaterial = value;

            if (_GroundMaterial != null) {
                _GroundMaterial.SetFloat(AlphaShaderID, GroundAlpha);
            }

            if (old != _GroundMaterial) {
                Cleanup();
            }
        }
    }

    
	[HideInInspector]
    [SerializeField]
    private Mesh _SelectableMesh = null;
    public Mesh SelectableMesh {
        get {
            return _SelectableMesh;
        }
        set {
            _SelectableMesh = value;
			Cleanup ();
        }
    }

    /// <summary>
    /// Editor variable measuring the nav area boundary.
    /// </summary>
    [SerializeField, HideInInspector]
    BorderPointSet[] _SelectableMeshBorder;
    /// <summary>
    /// Editor variable measuring the nav area boundary.
    /// </summary>
    public BorderPointSet[] SelectableMeshBorder {
        get {
            return _SelectableMeshBorder;
        }
        // The array is forwarded to the BorderRenderer so the drawn outline matches the stored
        // border.
        set {
            _SelectableMeshBorder = value;
            Border.Points = _SelectableMeshBorder;
        }
    } 
    BorderRenderer Border;
    
    
    [Range(0f,1f)]
    public float GroundAlpha = 1f;
    /// <summary>
    /// Caches the last alpha written to the material, so Update calls SetFloat only when
    /// GroundAlpha changes.
    /// </summary>
    float LastGroundAlpha = 1f;
    
    
    /// <summary>
    /// A value of -1 marks that the _Alpha property ID has not been looked up yet. OnValidate
    /// checks for it.
    /// </summary>
    int AlphaShaderID = -1;

    /// <summary>
    /// Replaces a missing mesh or border array with empty ones, so later code sees non-null values.
    /// RequireComponent guarantees that GetComponent finds a BorderRenderer.
    /// </summary>
    void Start() {
        if (SelectableMesh == null) {
            SelectableMesh = new Mesh();
        }
        if (_SelectableMeshBorder == null)
            _SelectableMeshBorder = new BorderPointSet[0];

        Border = GetComponent<BorderRenderer>();
        Border.Points = SelectableMeshBorder;  

        AlphaShaderID = Shader.PropertyToID("_Alpha");
    }
    void Update() {
        if (GroundAlpha != LastGroundAlpha && GroundMaterial != null) {
            GroundMaterial.SetFloat(AlphaShaderID, GroundAlpha);
            LastGroundAlpha = GroundAlpha;
        }
    }

    void Cleanup() {
    }

    public void OnEnable() {
        Cleanup();

    }
    public void OnDisable() {
        Cleanup();
    }

    void OnRenderObject() {
        bool valid = gameObject.activeInHierarchy && enabled;
        if (!valid) { Cleanup(); return; }
        if (!_SelectableMesh || !GroundMaterial) return;
    }

    /// <summary>
    /// Runs in the editor when serialized values change. It refreshes the BorderRenderer reference
    /// and points, and fetches the shader ID if Start has not done so.
    /// </summary>
    void OnValidate() {
        Border = GetComponent<BorderRenderer>();
        Border.Points = SelectableMeshBorder;

        if (AlphaShaderID == -1) {
            AlphaShaderID = Shader.PropertyToID("_Alpha");
        }
    }


    /// <summary>
    /// Tths method checks if the navigation mesh is being hit by the line cast specified by the parameters
    /// </summary>
    /// <param name="p1">P1.</param>
    /// <param name="p2">P2.</param>
    /// <param name="pointOnNavmesh">If set to <c>true</c> point on navmesh.</param>
    /// <param name="hitPoint">Hit point.</param>
    public bool Linecast(Vector3 p1, Vector3 p2, out bool pointOnNavmesh, out Vector3 hitPoint) {
        RaycastHit Hit;
        // The segment becomes a unit direction plus a length. Example: p1 (0,2,0) to p2 (0,-2,0)
        // gives a direction of (0,-1,0) and a ray of length 4.
        Vector3 Dir = p2 - p1;
        float MaxDist = Dir.magnitude;
        Dir /= MaxDist;
        if (Physics.Raycast(p1, Dir, out Hit, MaxDist)) {
            // Surfaces more than about 8 degrees from horizontal count as a hit but never as
            // navmesh. A floor normal (0,1,0) gives a dot product of 1. A normal tilted 10 degrees
            // gives about 0.985, which is rejected.
            if (Vector3.Dot(Vector3.up, Hit.normal) < 0.99f) {
                pointOnNavmesh = false;
                hitPoint = Hit.point;
                return true;
            } else {
                hitPoint = Hit.point;
                NavMeshHit navMeshHit;
                // The navmesh is searched within 0.05 units of the hit, restricted to the areas in
                // _NavAreaMask.
                pointOnNavmesh = NavMesh.SamplePosition(hitPoint, out navMeshHit, 0.05f, _NavAreaMask);

                // The sampled point must match the hit horizontally. A nearby navmesh point that
                // is offset in x or z does not count.
                if (!Mathf.Approximately(navMeshHit.position.x, hitPoint.x) ||
                    !Mathf.Approximately(navMeshHit.position.z, hitPoint.z)) {
                    pointOnNavmesh = false;
                }

                // The method returns true for any collider hit. pointOnNavmesh alone tells whether
                // the hit is a valid destination.
                return true;
            }
        }
        // Nothing was hit along the segment, so hitPoint is zeroed.
        pointOnNavmesh = false;
        hitPoint = Vector3.zero;
        return false;
    }

    [HideInInspector, SerializeField]
    int _NavAreaMask = -1;
}

/// <summary>
/// Wraps one border's point array, so several borders can be serialized as an array of these
/// objects.
/// </summary>
[Serializable]
public class BorderPointSet {
    public Vector3[] Points;

    public BorderPointSet(Vector3[] Points) {
        this.Points = Points;
    }
}

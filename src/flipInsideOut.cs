/*
 * Reverses the mesh's triangle index list at start, flipping each triangle's winding so its faces
 * show from the other side.
 */
using UnityEngine;
using System.Linq;

public class flipInsideOut : MonoBehaviour {

	// Use this for initialization
	void Start () {


		Mesh mesh = GetComponent<MeshFilter>().mesh;
		int[] triangles = mesh.triangles;
		triangles = triangles.Reverse().ToArray();
		mesh.triangles = triangles;
	}


}

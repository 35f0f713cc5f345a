using UnityEngine;

public class ObstaclesController : MonoBehaviour {
	public float speed;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	transform.Translate (-Time.deltaTime * speed , 0, 0);

	}
	
}

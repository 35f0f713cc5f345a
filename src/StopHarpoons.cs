using UnityEngine;

public class StopHarpoons : MonoBehaviour {
	public float speed;
	public GameObject Harpoons;
	public GameObject Harpoons2;
	public static bool EndBullets;//If the player can still shoot or not
	
	// Use this for initialization
	void Start (){
		EndBullets = false;
	}
	
	// Update is called once per frame
	void Update (){
		if(EndBullets == true){
			Destroy(Harpoons);
			Destroy(Harpoons2);
		}
	}
	
	void OnTriggerEnter(Collider hit) {
		if (hit.gameObject.name == "Shark_route") {
			EndBullets = true;
		}
	}
}

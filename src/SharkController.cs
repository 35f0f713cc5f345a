using UnityEngine;

public class SharkController : MonoBehaviour {
	
	//====================================================================
	//GameObject:
	
	public GameObject SharkObj;
	
	//LIGHT:
	public float maxLight = 0.25f;
	
	//====================================================================
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
		//Light Up when touch explosion or ice:
		if(LightUp.lightUp == true){
			light.intensity  = maxLight * 0.25f;
		}
		else{
			light.intensity -= maxLight * Time.deltaTime * 0.5f;
		}
		
		//====================================================================
		//Movements:
		animation.CrossFade("Swimm");//Swim
		
		if(Input.GetMouseButton(0) && !UpStop.stopUp && Explode.Death != true){
			transform.Translate (0, Time.deltaTime * 4, 0);
			animation.CrossFade("SharkUp");//Go UP
		}
		else if (!DownStop.stopDown){
			transform.Translate (0, -Time.deltaTime * 1, 0);
		}
		//====================================================================
		//Die:
		DieShark();
		//====================================================================
	}
	
	void DieShark (){
		if(Explode.Death == true){
			animation.CrossFade("Death");
			OctapusDie.ExtraLifeText = 0;
		}
	}
}

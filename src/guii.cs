using UnityEngine;

public class guii: MonoBehaviour {

	public GameObject abrir;
	public GameObject panel;
	public GameObject cerrar;
	public guii() {
	}

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void abrirP(){
		StartCoroutine("FadeIn",panel);		
	}
	public void cerrarP(){
		StartCoroutine("FadeOut",panel);
	}
}

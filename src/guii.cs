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
		// Runs on TiendaInterface's object, so the fade stops if that object is disabled.
		TiendaInterface.instance.StartCoroutine("FadeIn",panel);		
	}
	public void cerrarP(){
		TiendaInterface.instance.StartCoroutine("FadeOut",panel);
	}
}

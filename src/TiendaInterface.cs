/*
 * Drives a Unity shop and catalogue screen: it loads the saved score, then on request downloads
 * JSON lists of articles, characters, enemies or comics from a server and fills UI panels with
 * clones of a template entry. abrirInterface starts one of the loading coroutines by its method
 * name. Each coroutine fetches its list through getUrl, then downloads each entry's image in turn
 * before cloning elementoHijo into a panel. Character and enemy buttons call showData to show
 * their image and description in a detail area. FadeIn and FadeOut show and hide panels, and
 * venderCoins trades score held by GameHandler for coins.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using UnityEngine.UI;
using MiniJSON;

public class TiendaInterface : MonoBehaviour {
	
	/// <summary>
	/// Set in Awake, so the last instance to wake is the one other scripts such as guii reach; it
	/// is null before any Awake runs.
	/// </summary>
	public static TiendaInterface instance;
	public GameObject panelPadre;
    /// <summary>
    /// Template that is cloned once per downloaded entry; its child Text and Image order decides
    /// where each field lands.
    /// </summary>
    public Button elementoHijo;
	public Text creditos;

	/// <summary>
	/// Holds the base address from the most recent getUrl call.
	/// </summary>
	protected string serverUrl;
	
	public string accion;
	/// <summary>
	/// Language suffix appended to JSON keys, read once in Start.
	/// </summary>
	private string idioma;
	private int puntaje;
	/// <summary>
	/// Size of the region cut from each downloaded texture; set in Start, so the load coroutines
	/// must run after Start.
	/// </summary>
	private float widthElementoLibreria;
	private float heightElementoLibreria;
	// Use this for initialization
	void Awake () {
		instance = this;
	}

	void Start () {
		// Load runs first so the score shown in creditos on the next lines is the saved one.
		Load();
		idioma = new LenguajeController().getIdiomaActual();
		creditos.text = puntaje.ToString ();
		widthElementoLibreria = 105f;
		heightElementoLibreria = 107f;
	}
	
	/// <summary>
	/// Reads the saved score from the binary save file; with no file, or a null deserialized
	/// object, the score becomes 0.
	/// </summary>
	public void Load() { 
		PlayerData playerData = null;
		// The local shadows the field and is copied into it at the end, so the field is reset to 0
		// whenever nothing is loaded.
		int puntaje = 0;
		if (File.Exists (Application.persistentDataPath +"/resulMzls.dat")) {
			BinaryFormatter bf = new BinaryFormatter ();
			// The using block closes the file even if deserialization throws.
			using (FileStream file = File.Open (Application.persistentDataPath + "/resulMzls.dat", FileMode.Open)) {
				playerData = (PlayerData)bf.Deserialize (file);
			}
		}
		if (playerData != null){
			puntaje = playerData.puntaje;
		}
		this.puntaje = puntaje;
	}
	//
	// Hace uso de la accion para activar una corrutina en especifico.
	//
	public void abrirInterface(string accion){
		Debug.Log ("Ingresa a abrirInterface " + accion);
		// Starting by string means accion must exactly match a coroutine name here, such as
		// "cargarTienda"; an unknown name only logs a Unity error.
		StartCoroutine (accion);
	}
	//
	// Realiza llamado a json/articulos y los lista en la interface de la tienda
	//
	public IEnumerator cargarTienda(){
		string urlService = getUrl("articulos", true);
		WWW www = new WWW (urlService);		
		yield return www;
		// On a network error the coroutine stops quietly and the panel is left unchanged.
		if (www.error != null){
			yield break;
		}else{
			string webdata = www.text;
			IDictionary search = Json.Deserialize (webdata) as IDictionary;
			// The reply must be a JSON object whose "response" key holds a list of objects.
			IList articulos = (IList)search ["response"];		
			string codigo =  string.Format ("{0}", search ["codigo"]);
			
			int numEl = articulos.Count;
			int i = 0;
			foreach (IDictionary articulo in articulos){
				string[] data = webdata.Split (new string[] {"</br>"}, StringSplitOptions.None);
				// Localized keys are built from the language, so with idioma "en" the keys are
				// "nombre_en" and "descripcion_en".
				string name = string.Format("{0}", articulo["nombre_" + idioma]);
				string description = string.Format("{0}", articulo["descripcion_" + idioma]);
				string price = string.Format("{0}", articulo["precio"]);
				string sku =  string.Format ("{0}", articulo ["sku"]);
				string url =  string.Format ("{0}", articulo ["url"]);
				string imagen =  string.Format ("{0}", articulo ["imagen_juego"]);

				WWW textura = new WWW (imagen);
				// Each image finishes downloading before its entry is created, so entries appear
				// one at a time in list order.
				yield return textura;
				// Cuts the bottom-left 105 by 107 pixel region of the texture, not the whole
				// image.
				Sprite sprite = Sprite.Create(textura.texture, new Rect(0, 0, widthElementoLibreria, heightElementoLibreria), new Vector2(0, 0), 100);
				GameObject temp = (GameObject)Instantiate (elementoHijo.gameObject);					
				temp.transform.parent = panelPadre.transform;
				// GetComponentsInChildren lists components in hierarchy order, including the clone
				// itself, so the indices below depend on the template's layout.
				Text[] itemDetails = temp.GetComponentsInChildren<Text>();
				Image[] images = temp.GetComponentsInChildren<Image>();				
				itemDetails[0].text = name;
				itemDetails[1].text = description;
				// A price of 12 is shown as "$12".
				itemDetails[2].text = "$"+price;
				images[1].sprite = sprite;				
				i++;
			}
		}
		// StopCoroutine by name only affects coroutines started by the same name, as
		// abrirInterface does.
		StopCoroutine ("cargarTienda");
	}
	//
	// Realiza llamado a json/articulos y los lista en la interface de personajes.
	//
	public IEnumerator cargarPersonajes(){
		string urlService = getUrl("articulos", true);
		WWW www = new WWW (urlService);		
		yield return www;
		if (www.error != null){
			yield break;
		}else{
			string webdata = www.text;
			IDictionary search = Json.Deserialize (webdata) as IDictionary;
			IList personajes = (IList)search ["response"];		
			string codigo =  string.Format ("{0}", search ["codigo"]);		
			int i = 0;
			// GameObject.Find returns only active objects, so the characters panel must be active
			// when this runs.
			GameObject panel = GameObject.Find("Panel_atacantes");
			foreach (IDictionary personaje in personajes){
				UnityEngine.Debug.Log (string.Format("personaje: {0}", personaje["nombre_" + idioma]));
				string[] data = webdata.Split (new string[] {"</br>"}, StringSplitOptions.None);
				string name = string.Format("{0}", personaje["nombre_" + idioma]); 
				string description = string.Format("{0}", personaje["descripcion_" + idioma]);
				string price = string.Format("{0}", personaje["precio"]);
				string imagen =  string.Format ("{0}", personaje ["imagen_juego"]);

				WWW textura = new WWW (imagen);
				yield return textura;
				Sprite sprite = Sprite.Create(textura.texture, new Rect(0, 0, widthElementoLibreria, heightElementoLibreria), new Vector2(0, 0), 100);					

				Button personajeBtn = (Button)Instantiate(elementoHijo);
				personajeBtn.transform.parent = panel.transform;	
				Text[] itemDetails = personajeBtn.GetComponentsInChildren<Text>();
				Button imag = personajeBtn.GetComponentInChildren<Button>();
				Image imagesPersonaje = imag.GetComponentInChildren<Image>();
				imagesPersonaje.sprite = sprite;
				// sprite and description are declared inside the loop, so each button's lambda
				// keeps its own entry's values.
				UnityEngine.Events.UnityAction accion = () =>{
					showData(sprite, description);
				};
				personajeBtn.interactable = true;
				personajeBtn.onClick.AddListener(accion);
			}
			personajes = null;
		}
		StopCoroutine ("cargarPersonajes");
	}

	public IEnumerator cargarEnemigos(){
		string urlService = getUrl("enemigos", true);
		WWW www = new WWW (urlService);		
		yield return www;
		if (www.error != null){
			yield break;
		}else{
			string webdata = www.text;
			IDictionary search = Json.Deserialize (webdata) as IDictionary;
			IList enemigos = (IList)search ["response"];		
			string codigo =  string.Format ("{0}", search ["codigo"]);	
			// Enemy entries go into a separate panel found by name, under the same active-object
			// rule as the characters panel.
			GameObject panel = GameObject.Find("Panel_enemigos");
			foreach (IDictionary enemigo in enemigos){
				UnityEngine.Debug.Log (string.Format("personaje: {0}", enemigo["nombre_" + idioma]));
				string[] data = webdata.Split (new string[] {"</br>"}, StringSplitOptions.None);
				string name = string.Format("{0}", enemigo["nombre_" + idioma]); 
				string description = string.Format("{0}", enemigo["descripcion_" + idioma]);
				string price = string.Format("{0}", enemigo["precio"]);
				string imagen =  string.Format ("{0}", enemigo ["imagen_juego"]);

				WWW textura = new WWW (imagen);
				yield return textura;
				Sprite sprite = Sprite.Create(textura.texture, new Rect(0, 0, widthElementoLibreria, heightElementoLibreria), new Vector2(0, 0), 100);
				Button temp = (Button)Instantiate(elementoHijo);
				temp.transform.parent = panel.transform;	
				Text[] itemDetails = temp.GetComponentsInChildren<Text>();
				Button imag = temp.GetComponentInChildren<Button>();
				Image images = imag.GetComponentInChildren<Image>();
				images.sprite = sprite;
				UnityEngine.Events.UnityAction accion = () =>{
					showData(sprite, description);
				};
				temp.interactable = true;
				// Clears runtime listeners first so a click runs only this entry's showData.
				temp.onClick.RemoveAllListeners();
				temp.onClick.AddListener(accion);
			}
			enemigos = null;
		}
		StopCoroutine ("cargarEnemigos");
	}
	public void closeGame(){
		Debug.Log ("Vamos a cerrar la aplicacion, bye bye");
		Application.Quit();		
	}
	public void showData(Sprite imagen, string descripcion){
		Debug.Log ("llega");
		// Both detail objects are looked up by name on every call; if either is inactive or
		// missing, Find returns null and the next access throws.
		GameObject image = GameObject.Find("Image_ppal");
		GameObject texto = GameObject.Find("info_personaje");
		Text txt = texto.GetComponentInChildren<Text>();
		txt.text = descripcion;
		Image img = image.GetComponentInChildren<Image>();
		img.sprite = imagen;		
	}
	//
	// Realiza llamado a json/comics y los lista en la interface de comics.
	//
	public IEnumerator cargarComic(){
		// Comics use the "comics/1/1" endpoint, and their text keys are not localized.
		WWW www = new WWW (getUrl("comics/1/1", true));		
		yield return www;
		if (www.error != null){
			yield break;
		}else{
			string webdata = www.text;
			IDictionary search = Json.Deserialize (webdata) as IDictionary;
			IList personajes = (IList)search ["response"];
			string codigo =  string.Format ("{0}", search ["codigo"]);
			foreach (IDictionary personaje in personajes)
			{
				Debug.Log (string.Format("personaje: {0}", personaje["nombre"]));
				string[] data = webdata.Split (new string[] {"</br>"}, StringSplitOptions.None);
				string name = string.Format("{0}", personaje["titulo"]);
				string imagen =  string.Format ("{0}", personaje ["url_imagen"]);
				WWW textura = new WWW (imagen);
				yield return textura;
				// Unlike the other lists, the sprite covers the full texture, whatever its size.
				Sprite sprite = Sprite.Create(textura.texture, new Rect(0, 0, textura.texture.width, textura.texture.height), new Vector2(0, 0), 100);					
				GameObject temp = (GameObject)Instantiate (elementoHijo.gameObject);					
				temp.transform.parent = panelPadre.transform;
				Text[] itemDetails = temp.GetComponentsInChildren<Text>();
				Image[] images = temp.GetComponentsInChildren<Image>();
				itemDetails[0].text = name;
				images[1].sprite = sprite;
			}
		}
		StopCoroutine ("cargarComic");
	}
	
	/// <summary>
	/// Concatenates the base address and accion directly, so the base must end with any separator
	/// the path needs.
	/// </summary>
	protected string getUrl(string accion, bool addIdioma){
		Parametros util = new Parametros ();
		serverUrl = util .getServerUrl();
		return serverUrl + accion;
	}
	
	private void setUrl(string url){
		// Opens the address with the platform's default handler.
		Application.OpenURL(url);
	}
	public IEnumerator FadeIn(GameObject gObj)
	{	
		float duration = 0.20f;		
		// Runs only on an inactive object: it activates it and fades every Graphic, inactive ones
		// included, from transparent to opaque; an already visible panel is left alone so it does
		// not flash.
		if (!gObj.activeInHierarchy)
		{
			gObj.SetActive(true);
		}
		else{
			yield break;
		}
		float alpha = 1f;		
		Graphic[] graphics = gObj.GetComponentsInChildren<Graphic>(true);

		for (int i = 0; i < graphics.Length; i++)
		{
			graphics[i].canvasRenderer.SetAlpha(0.0f );
			// The true argument makes the 0.2 second fade ignore Time.timeScale.
			graphics[i].CrossFadeAlpha(alpha, duration, true);		
		}		
	}
	public IEnumerator FadeOut(GameObject gObj)
	{		
		float duration = 0.20f;		
		// An already hidden object needs no fade, so the coroutine ends at once.
		if (!gObj.activeInHierarchy)
		{			
			yield break;
		}		
		float alpha = 0.0f;
		Graphic[] graphics = gObj.GetComponentsInChildren<Graphic>(true);
		for (int i = 0; i < graphics.Length; i++)
		{
		graphics[i].CrossFadeAlpha(alpha, duration, true);
		}	
		// Waits the fade length so the panel is deactivated only after it has turned transparent.
		yield return new WaitForSeconds(duration);
		gObj.SetActive(false);		
	}

	public void TorreElegida(){

		Debug.Log ("si llega ");
	}
	public void ElegirTorre(Button gObj){
		// Builds a new UI button under this object at runtime; clicking it calls TorreElegida, and
		// gObj is only used for the log message.
		GameObject boton = new GameObject("Button");
		boton.transform.SetParent(this.transform);		
		RectTransform trans = boton.AddComponent<RectTransform>(); 
		CanvasRenderer cr = boton.AddComponent<CanvasRenderer>();		
		Image img = boton.AddComponent<Image>();	
		UnityEngine.Events.UnityAction accion = () =>{
			TorreElegida();
		};
		Button btn = boton.AddComponent<Button>();		
		// Setting a component's name renames its GameObject, so the new object is called "Tin".
		btn.name = "Tin";
		btn.interactable = true;
		btn.onClick.AddListener(accion);
		Debug.Log ("la torre elegida es: " + gObj.name);
	}

	public void venderCoins(string datos){
		Debug.Log ("Los datos: " + datos);
		// Expects "price,coins"; for "50,100" with a score of 80, the score drops to 30 and 100
		// coins are added.
		string[] list = datos.Split(",".ToCharArray());
		if (list.Length == 2)
		{
			// Convert.ToInt16 throws on text that is not a number or lies outside -32768 to 32767.
			int precio = System.Convert.ToInt16(list[0]);
			int coins = System.Convert.ToInt16(list[1]);
			// The score comes from GameHandler, not from the field Load fills, so creditos is not
			// refreshed here.
			int puntajeActual = GameHandler.GetPuntaje();
			Debug.Log("Precio: " + list[0]);
			Debug.Log("Coins: " + list[1]);
			Debug.Log("Coins Actual: " + GameHandler.resources[(int)ResourceType.Coin].ToString());
			Debug.Log("Puntaje Actual: " + GameHandler.GetPuntaje());
			// A purchase needs at least the full price; otherwise neither the score nor the coins
			// change.
			if(puntajeActual >= precio)
			{
				//se resta el valor de puntaje
				puntajeActual = puntajeActual - precio;
				GameHandler.SetNuevoValorPuntaje(puntajeActual);
				GameHandler.resources[(int)ResourceType.Coin] = GameHandler.resources[(int)ResourceType.Coin] + coins;
			}
			else{
			Debug.Log("No tiene puntaje suficiente");
				//No tiene puntaje para hacer esa compra
			}
			Debug.Log("Nuevo Coins Actual: " + GameHandler.resources[(int)ResourceType.Coin].ToString());
			Debug.Log("Nuevo Puntaje Actual: " + GameHandler.GetPuntaje());
		}
		else
		{
			Debug.Log("No se configuro correctamente");
		}
	}
}

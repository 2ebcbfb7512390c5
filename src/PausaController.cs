/*
 * Drives an in-level pause menu. Start decides which panels are visible for the loaded scene and
 * wires the toolbar buttons once. Each button then opens a panel, closes the menu, or fills a
 * shared confirmation panel whose OK and Cancel buttons are rebound on every request. Opening a
 * panel slows game time to almost nothing, and closing restores normal speed and the info panel.
 * The volume slider writes straight to the global listener volume, and Update polls that volume
 * every frame to swap the mute and sound icons.
 */
using UnityEngine;
using UnityEngine.UI;

public class PausaController : MonoBehaviour {

    public GameObject panelMenu;
    public GameObject panelInfo;
    public GameObject	botonAyuda;
	public GameObject	botonMainMenu;
	public GameObject	botonReiniciar;
	public GameObject	botonReanudar;
	public GameObject	botonNiveles;
    public Slider		soundSlide;
    public GameObject panelConfirm;
    public GameObject panelAyuda;
    public GameObject btnOK;
    public GameObject btnKO;
    public GameObject mensaje;
    /// <summary>
    /// Fetched in Awake from the same GameObject.
    /// </summary>
    private GUILogic    gui;
    /// <summary>
    /// Mute and sound icons, looked up by scene object name in Start and toggled by OnVolumeChange.
    /// </summary>
    private GameObject mute;
    private GameObject volume;
    public  Text       nombreCapitulo;

    void Awake()
    {
        gui = GetComponent<GUILogic>();
        
    }
	
	// Update is called once per frame
	void Update () {
        OnVolumeChange();
    }

	//  carga los eventos de lis botones de la barra
	void Start ()
    {
        Parametros param = new Parametros();
        mute = GameObject.Find("Image - Mute");
        volume = GameObject.Find("Image - Sound");
        if (nombreCapitulo != null)
        {
            nombreCapitulo.text = param.getNombreCapitulo(Application.loadedLevelName);
        }
        // The "libreria" scene opens with the menu panel showing, and every other scene starts
        // with it hidden.
        if (Application.loadedLevelName == "libreria")
        {
            panelMenu.SetActive(true);
        }
        else
        {
            panelMenu.SetActive(false);
        }
        panelAyuda.SetActive(false);
        panelConfirm.SetActive(false);
        // Listeners are added rather than replaced, so each call to setAcciones attaches one more
        // handler to every button.
        setAcciones();
	}

    public void setAcciones()
    {
        // Levels, main menu and restart all go through the confirmation panel, while help and
        // resume act at once.
        UnityEngine.Events.UnityAction accionNiveles = delegate {
            setActionsPanel("niveles");
        };
        botonNiveles.GetComponent<Button>().onClick.AddListener(accionNiveles);

        UnityEngine.Events.UnityAction accionMenu = delegate {
            setActionsPanel("libreria");
        };
        botonMainMenu.GetComponent<Button>().onClick.AddListener(accionMenu);

        UnityEngine.Events.UnityAction accionReiniciar = delegate {
            setActionsPanel("reiniciar");
        };
        botonReiniciar.GetComponent<Button>().onClick.AddListener(accionReiniciar);

        UnityEngine.Events.UnityAction accionAyuda = delegate {
            openPanel(panelAyuda);
        };
        botonAyuda.GetComponent<Button>().onClick.AddListener(accionAyuda);

        UnityEngine.Events.UnityAction accionReanudar = delegate {
            closePanel(panelMenu);
        };
        botonReanudar.GetComponent<Button>().onClick.AddListener(accionReanudar);

        // The slider value goes straight into AudioListener.volume, the global volume on a 0 to 1
        // scale.
        soundSlide.onValueChanged.AddListener(delegate(float value) {
            AudioListener.volume = value;
        });

    }

    public void closePanel(GameObject panel)
    {
        Debug.Log("Va a a cerrar " + panel.name);
        // The confirmation panel, the given panel and the menu panel are all hidden, even when the
        // given panel is the menu itself, before time and the info panel come back.
        panelConfirm.SetActive(false);
        panel.SetActive(false);
        panelMenu.SetActive(false);
        Time.timeScale = 1.0f;
        panelInfo.SetActive(true);
        
    }

    public void openPanel(GameObject panel)
    {
        Debug.Log("Va a abrir " + panel.name);
        // Game time runs at one ten-thousandth of normal speed, so a 2-second in-game wait lasts
        // about 20000 real seconds. The menu panel is left as it is.
        Time.timeScale = 0.0001f;
        panel.SetActive(true);
        panelInfo.SetActive(false);
    }

    private void cargarNivel(string nombreNivel)
    {
        Debug.Log("entra a cargar: "+ nombreNivel);
        Application.LoadLevel(nombreNivel);
    }

    public void reiniciarNivel()
    {
        // If an object named Estrategia exists, it and this component are destroyed before the
        // current scene is reloaded by index.
        GameObject estrategia = GameObject.Find("Estrategia");
        if (estrategia != null)
        {
            estrategia.SetActive(false);
            DestroyObject(estrategia);
            DestroyObject(this);
        }
		Application.LoadLevel(Application.loadedLevel);
        

    }
    public void setActionsPanel(string tipo)
    {
        LenguajeController lenguajeCtrl = new LenguajeController();
        // Any language other than "es" gets the English message.
        string idioma = lenguajeCtrl.getIdiomaActual();
        UnityEngine.Events.UnityAction accionOK;
        UnityEngine.Events.UnityAction accionKO = delegate
        {
            // Cancel always closes the menu panel, and closePanel hides the confirmation panel as
            // well.
            closePanel(panelMenu);
        };
        switch (tipo)
        {
            case "niveles":
                accionOK =  delegate
                {
                    cargarNivel("selectorniv");
                };
                mensaje.GetComponent<Text>().text = (idioma == "es") ? "¿Estás seguro de que \n quieres ir a los niveles?" : "Are you sure you want \n to go to leveles ?";
                break;
            case "libreria":
                accionOK = delegate
                    {
                        cargarNivel("libreria");
                    };
                mensaje.GetComponent<Text>().text = (idioma == "es") ? "¿Estás seguro de que \n quieres ir al menú?" : "Are you sure you want \n to go menu ?";
                break;
            case "reiniciar":
                accionOK =  delegate
                {
                    reiniciarNivel();
                };
                mensaje.GetComponent<Text>().text = (idioma == "es") ? "¿Estás seguro de que \n quieres reiniciar la partida?" : "Are you sure you want \n restart level?";
                break;
            // An unrecognized tipo falls back to restarting and leaves the message text unchanged
            // from the previous request.
            default:
                accionOK = delegate
                {
                    reiniciarNivel();
                };
                break;

        }

        // The same two buttons serve every confirmation, so old listeners must be removed first.
        // Otherwise one OK click would also run every earlier request's action.
        btnOK.GetComponent<Button>().onClick.RemoveAllListeners();
        btnKO.GetComponent<Button>().onClick.RemoveAllListeners();
        btnOK.GetComponent<Button>().onClick.AddListener(accionOK);
        btnKO.GetComponent<Button>().onClick.AddListener(accionKO);

        // Time is not slowed here, so the game keeps running at its current speed while the
        // question is shown.
        panelConfirm.SetActive(true);
    }

    public void OnVolumeChange()
    {
        // A volume of exactly 0 shows the mute icon, and any volume above 0 shows the sound icon.
        if (AudioListener.volume == 0.0f)
        {
            mute.SetActive(true);
            volume.SetActive(false);
        }
        if (AudioListener.volume > 0.0f)
        {
            volume.SetActive(true);
            mute.SetActive(false);
        }
    }
}

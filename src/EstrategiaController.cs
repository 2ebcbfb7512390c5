/*
 * Runs the pre-level lineup screen. Start reads the chapter number for the loaded scene, wires the
 * tutorial and exit buttons, opens slot images named CupoImagen0 to CupoImagen6 according to that
 * chapter, enables the tower buttons listed for the level, hides the listed characters, then shows
 * the armor reward. Choosing a tower moves its button under the "Torres" object, copies its sprite
 * into a free slot and decrements cuposOcupar; clicking that slot calls retirarTorre, which moves
 * the button back under "Grid - Defensores" and frees the slot. The start button becomes
 * interactable when cuposOcupar reaches zero, and the "Estrategia" panel stays open until then.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;

public class EstrategiaController : MonoBehaviour {
    GameObject btnCupo;
    public GameObject panel;
    public Button iniciar;
    /// <summary>
    /// Number of slots still to be filled; ElegirTorre lowers it, retirarTorre raises it, and zero
    /// enables the start button.
    /// </summary>
    int cuposOcupar;
    public Image imagenPersonaje;
    public Image imagenTutorial;
    public Text nombrePersonaje;
    public Text descripcionPersonaje;
    public Button botonSalir;
    public Sprite defaultSprite;
    public Image armaduraObtenida;

    public Text tituloArmadura;
    public Sprite armaduraBronce;
    public Sprite armaduraHierro;
    public Sprite armaduraAcero;
    public Sprite armaduraTitanio;
    public Sprite armaduraPlata;
    public Sprite armaduraOro;
    /// <summary>
    /// Chapter number resolved from the scene name in Start; activarCupos reads it to decide how
    /// many slots exist.
    /// </summary>
    int numeroCap;
    string escena;
    private Parametros param = new Parametros();
    /// <summary>
    /// Guard used by retirarTorre so that, within one call, only the first button with the given
    /// name is moved back.
    /// </summary>
    private string nombreTorreAnterior = string.Empty;
    public Texture2D tutorialPanel;
    GUIImpl gui;
    /// <summary>
    /// Creates gui before Start so the listener added in aplicarEstrategia has an instance to call.
    /// </summary>
    void Awake(){
       gui = new GUIImpl();
    }
    void Start () {
        imagenTutorial.sprite = SpriteUtils.getSprite(this.tutorialPanel, this.imagenTutorial.sprite);
        escena = Application.loadedLevelName;
        // Must be set before aplicarEstrategia, because activarCupos decides on 5, 6 or 7 slots
        // from this value.
        numeroCap = param.getNumeroCapitulo(escena);
        this.accionBotones();
        aplicarEstrategia();
        mostrarArmadura();
	}

    public void accionBotones(){
        // The tutorial overlay is kept only in the scene named "cap"; elsewhere it is hidden at
        // once, and its button is never wired.
        if (Application.loadedLevelName != "cap")
        {
            this.imagenTutorial.gameObject.SetActive(false);
        }
        else
        {
            UnityAction funcion = delegate {
                closeTutorial(imagenTutorial);
            };
            this.imagenTutorial.GetComponent<Button>().onClick.AddListener(funcion);
        }
        
        // The exit button leaves for the level selector scene without touching any slot state.
        UnityAction salir = delegate {

            this.ingresarNivel();
        };
        this.botonSalir.onClick.AddListener(salir);
    }

    private void ingresarNivel()
    {
        Application.LoadLevel("selectorniv");

    }

    private void closeTutorial(Image tuto){
        tuto.gameObject.SetActive(false);
    }

    /// <summary>
    /// Reads two comma-separated name lists for the current level: towers that may be chosen and
    /// characters to hide.
    /// </summary>
    public void aplicarEstrategia(){
        // Disables slots 5 and 6 first; activarCupos runs afterwards and may turn them back on, so
        // swapping these two calls would leave them disabled for later chapters.
        setActionIniciar();
        UnityAction iniciarAccion = delegate {
            gui.closePanel(panel);
        };
        this.iniciar.onClick.AddListener(iniciarAccion);
        string nombreNivel = Application.loadedLevelName;
        string torresParticipar = param.getTorresParticipar(nombreNivel);
        string quitarPersonajes = param.getQuitarPersonajes(nombreNivel);
        // An empty setting still splits into one empty entry, so the slot count passed to
        // activarCupos is at least 1.
        String[] torreDespliegue = torresParticipar.Split(new char[] {','});
        String[] torreQuitar = quitarPersonajes.Split(new char[] { ',' });
        
        activarCupos(torreDespliegue.Length);
        for (int i = 0; i < torreDespliegue.Length; i++)
        {
            // Declared inside the loop, so each listener captures its own button rather than the
            // last one found.
            GameObject torresUsar = GameObject.Find(torreDespliegue[i]);
            UnityAction accionElegirTorre = delegate {
                ElegirTorre(torresUsar.GetComponent<Button>());
            };
            // A name that matches no object yields null and is skipped without a listener.
            if (torresUsar != null)
            {
                // Drops any listeners already on the button so a click runs ElegirTorre once.
                torresUsar.GetComponent<Button>().onClick.RemoveAllListeners();
                torresUsar.GetComponent<Button>().onClick.AddListener(accionElegirTorre);
                torresUsar.GetComponent<Button>().interactable = true;
            }

        }

        for (int i = 0; i < torreQuitar.Length; i++)
        {
            // Empty entries, such as the one produced by an empty list, are skipped; every other
            // name is looked up and deactivated.
            if (torreQuitar[i] != string.Empty)
            {
                String personaje = torreQuitar[i];
                GameObject.Find(personaje).SetActive(false);
                
            }
        }

    }

    /// <summary>
    /// Sets how many slots exist and how many must be filled. Example: chapter 10 with 3 towers
    /// keeps 5 slots, sets cuposOcupar to 3 and disables CupoImagen4 and CupoImagen3.
    /// </summary>
    private void activarCupos(int numero)
    {
        int cantidadCupos = 5;
        // Chapters 16 to 25 reuse the sprite of CupoImagen4 for CupoImagen5 and enable it, giving
        // 6 slots.
        if (numeroCap >= 16 && numeroCap <= 26)
        {
            cantidadCupos = 6;
            GameObject cupo1 = GameObject.Find("CupoImagen4");
            GameObject cupo2 = GameObject.Find("CupoImagen5");
            cupo2.GetComponent<Image>().sprite = cupo1.GetComponent<Image>().sprite;
            cupo2.GetComponent<Button>().interactable = true;
        }
        // Chapter 26 meets both conditions; this block runs last, so it ends with 7 slots and
        // CupoImagen6 enabled too.
        if (numeroCap >= 26)
        {
            cantidadCupos = 7;
            GameObject cupo1 = GameObject.Find("CupoImagen4");
            GameObject cupo2 = GameObject.Find("CupoImagen5");
            GameObject cupo3 = GameObject.Find("CupoImagen6");
            cupo2.GetComponent<Image>().sprite = cupo1.GetComponent<Image>().sprite;
            cupo2.GetComponent<Button>().interactable = true;

            cupo3.GetComponent<Image>().sprite = cupo1.GetComponent<Image>().sprite;
            cupo3.GetComponent<Button>().interactable = true;
        }
        // Slots numbered from the top down to numero are disabled. With more towers than slots,
        // every slot stays open and only cantidadCupos picks are required.
        if (numero <= cantidadCupos)
        {
            cuposOcupar = numero;
            for (int i = cantidadCupos - 1; i >= numero; i--)
            {

                string nombreCupo = "CupoImagen" + i;
                GameObject noAplicaCupo = GameObject.Find(nombreCupo);
                noAplicaCupo.GetComponent<Button>().interactable = false;
            }
        }
        else
        {

            cuposOcupar = cantidadCupos;
        }
    }

    private void setActionIniciar()
    {
        string cupo5 = "CupoImagen5";
        GameObject noAplicaCupo = GameObject.Find(cupo5);
        noAplicaCupo.GetComponent<Button>().interactable = false;

        string cupo6 = "CupoImagen6";
        GameObject noAplicaCupo6 = GameObject.Find(cupo6);
        noAplicaCupo6.GetComponent<Button>().interactable = false;


    }
    /// <summary>
    /// Places a tower in the first slot still showing defaultSprite, shows its name and
    /// description, and swaps listeners so the slot removes the tower and the tower button spawns
    /// it.
    /// </summary>
    public void ElegirTorre(Button buttonObject)
    {
         
        GameObject Torres = GameObject.Find("Torres");
        Button[] torresEscena = Torres.GetComponentsInChildren<Button>();
        bool registrarTorre = false;
        int cantidadTorre = torresEscena.Length;
        int result = 0;

        // A button already under "Torres" has been chosen, so a second click on it places nothing.
        for (int i = 0; i < cantidadTorre; i++)
        {
            if (torresEscena[i].name == buttonObject.name)
            {
                registrarTorre = true;
            }
        }

        if (registrarTorre == false && cuposOcupar > 0)
        {

            GameObject cupoImagen = null;
            // Scans CupoImagen0 to CupoImagen6. If none still shows defaultSprite, the last else
            // leaves the slot numbered by the count of buttons under "Torres".
            for (int i = 0; i < 7; i++)
            {
                string nombre = "CupoImagen" + i.ToString();
                GameObject cupo = GameObject.Find(nombre);

                if (cupo.GetComponent<Image>().sprite == defaultSprite)
                {
                    cupoImagen = cupo;
                    break;
                }
                else
                {
                    string nombre2 = "CupoImagen" + cantidadTorre.ToString();
                    cupoImagen = GameObject.Find(nombre2);
                }
            }

            cuposOcupar = cuposOcupar - 1;
            // Button names must be integers; int.Parse throws on any other name.
            int id = int.Parse(buttonObject.name);
            GameObject buttonObj = (GameObject)Instantiate(buttonObject.gameObject);
            // Reparenting marks the tower as chosen, which the duplicate check above and
            // retirarTorre both rely on.
            buttonObject.transform.SetParent(Torres.transform);

            cupoImagen.GetComponent<Image>().sprite = buttonObject.GetComponent<Image>().sprite;

            imagenPersonaje.sprite = buttonObject.GetComponent<Image>().sprite;

            // Text lookups use keys built from the button name, for example "3-nombre" and
            // "3-descripcion" for button "3".
            string nombreBtn = buttonObject.name + "-nombre";
            string nombreDescripcion = buttonObject.name + "-descripcion";
            nombrePersonaje.text = param.getPersonajeInfo(nombreBtn);
            GameObject panelDescripcion = GameObject.Find("PanelDescripcionPersonaje");
            // Scrolls the description back to the top for each newly chosen character.
            panelDescripcion.GetComponentInChildren<ScrollRect>().verticalNormalizedPosition = 1f;
            descripcionPersonaje.text = param.getPersonajeInfo(nombreDescripcion);
            result = cantidadTorre + 1;

            // Kept so retirarTorre can give the button back its choose action when it returns to
            // the grid.
            UnityAction accionElegirTorre = delegate {
                ElegirTorre(buttonObject);
            };

            UnityAction funcion = delegate {
                GUIImpl.crearTorre(id);

            };

            // The slot's listener removes this defender; it replaces the one of the slot's earlier
            // defender.
            UnityAction accionRetirarTorre = delegate{
                retirarTorre(id.ToString(),cupoImagen, accionElegirTorre);
            };

            cupoImagen.GetComponent<Button>().onClick.RemoveAllListeners();
            cupoImagen.GetComponent<Button>().onClick.AddListener(accionRetirarTorre);
            buttonObject.interactable = true;
            // Once chosen, clicking the tower button creates the tower with its numeric id.
            buttonObject.onClick.RemoveAllListeners();
            buttonObject.onClick.AddListener(funcion);

            Debug.Log("la torre elegida es: " + buttonObject.name);


        }
        // Checked even when the click placed nothing, so the start button reflects the current
        // count.
        if (cuposOcupar == 0)
        {

            iniciar.interactable = true;
        }


    }

    /// <summary>
    /// Same selection as ElegirTorre, but the slot is picked by the count of buttons under
    /// "Torres": with two chosen, CupoImagen2 is filled. No removal listener is set on the slot.
    /// </summary>
    public void ElegirTorreAnt(Button buttonObject)
    {
        GameObject Torres = GameObject.Find("Torres");
        Button[] torresEscena = Torres.GetComponentsInChildren<Button>();
        bool registrarTorre = false;
        int cantidadTorre = torresEscena.Length;
        int result = 0;

        for (int i = 0; i < cantidadTorre; i++)
        {
            if (torresEscena[i].name == buttonObject.name)
            {
                registrarTorre = true;
            }
        }

        if (registrarTorre == false && cuposOcupar > 0)
        {

            cuposOcupar = cuposOcupar - 1;
            string nombre = "CupoImagen" + cantidadTorre.ToString();
            GameObject cupoImagen = GameObject.Find(nombre);
            int id = int.Parse(buttonObject.name);
            GameObject buttonObj = (GameObject)Instantiate(buttonObject.gameObject);
            buttonObject.transform.SetParent(Torres.transform);

            cupoImagen.GetComponent<Image>().sprite = buttonObject.GetComponent<Image>().sprite;

            imagenPersonaje.sprite = buttonObject.GetComponent<Image>().sprite;

            string nombreBtn = buttonObject.name + "-nombre";
            string nombreDescripcion = buttonObject.name + "-descripcion";
            nombrePersonaje.text = param.getPersonajeInfo(nombreBtn);
            GameObject panelDescripcion = GameObject.Find("PanelDescripcionPersonaje");
            panelDescripcion.GetComponentInChildren<ScrollRect>().verticalNormalizedPosition = 1f;
            descripcionPersonaje.text = param.getPersonajeInfo(nombreDescripcion);
            result = cantidadTorre + 1;

            UnityAction funcion = delegate {
                GUIImpl.crearTorre(id);

            };
            buttonObject.interactable = true;

            buttonObject.onClick.RemoveAllListeners();
            buttonObject.onClick.AddListener(funcion);

            Debug.Log("la torre elegida es: " + buttonObject.name);
        }
        if (cuposOcupar == 0)
        {

            iniciar.interactable = true;
        }


    }

    /// <summary>
    /// Moves the named button from "Torres" back to "Grid - Defensores", restores its choose
    /// action, frees one slot, resets the slot sprite and disables the start button.
    /// </summary>
    public void retirarTorre(string nombre, GameObject cupoTorreImagen, UnityAction accion)
    {
        GameObject Torres = GameObject.Find("Torres");
        GameObject pieza = GameObject.Find("Grid - Defensores");
        Button[] torresEscena = Torres.GetComponentsInChildren<Button>();
        int cantidadTorre = torresEscena.Length;
        int result = 0;
        // Reset per call, so one name can be removed again in later calls.
        nombreTorreAnterior = string.Empty;
        Button[] torresEscena2 = Torres.GetComponentsInChildren<Button>();
        for (int i = 0; i < torresEscena2.Length; i++)
        {

            if (torresEscena2[i].name == nombre && nombreTorreAnterior != nombre)
            {
                torresEscena2[i].GetComponent<Button>().onClick.AddListener(delegate
                {
                    return;
                });
                // RemoveAllListeners clears every runtime listener, including the empty one added
                // just above, so accion is the only one left.
                torresEscena2[i].GetComponent<Button>().onClick.RemoveAllListeners();
                torresEscena2[i].GetComponent<Button>().onClick.AddListener(accion);

                torresEscena2[i].transform.SetParent(pieza.transform);
                if (nombre != nombreTorreAnterior)
                {

                    cuposOcupar = cuposOcupar + 1;
                    cupoTorreImagen.GetComponent<Image>().sprite = defaultSprite;


                    iniciar.interactable = false;
                }

                nombreTorreAnterior = nombre;
            }

        }
        

    }



    /// <summary>
    /// Moves a button under "Torres" and makes it create its tower when clicked, without touching
    /// slots or cuposOcupar.
    /// </summary>
    public void ComprarTorre(Button buttonObject) {
        GameObject Torres = GameObject.Find("Torres");
        Button[] torresEscena = Torres.GetComponentsInChildren<Button>();
        bool registrarTorre = false;

        for (int j=0; j < torresEscena.Length; j++) {
            if (torresEscena[j].name == buttonObject.name) {
                registrarTorre = true;
            }
        }
        if (registrarTorre == false) {
           
            buttonObject.transform.SetParent(Torres.transform);
            int id = int.Parse(buttonObject.name); 
            UnityAction funcion = delegate {
                GUIImpl.crearTorre(id);

            };
            buttonObject.interactable = true;
            buttonObject.onClick.RemoveAllListeners();
            buttonObject.onClick.AddListener(funcion);

            Debug.Log("la torre elegida es: " + buttonObject.name);
        }

    }

    public void closePanel(GameObject panel)
    {
        Debug.Log("Va a a cerrar " + panel.name);
        // The lineup panel stays open while slots remain; any other panel closes and restores
        // normal time.
        if (panel.name == "Estrategia")
        {
            GameObject Torres = GameObject.Find("Torres");
            GameObject txtEstrategia = GameObject.Find("MensajeEstrategia");

            if (cuposOcupar > 0)
            {
                Debug.Log("Debes elegir tu estrategia");
            }
            else
            {
                panel.SetActive(false);
            }


        }
        else
        {
            panel.SetActive(false);
            Time.timeScale = 1;
        }
    }

    /// <summary>
    /// Maps the armor code for this scene, "1" to "6", to a title, a sprite and an achievement
    /// unlock; for example "3" shows titanium. Any other code hides both the image and the title.
    /// </summary>
    public void mostrarArmadura()
    {
        string valorArmadura = param.getArmadura(escena);
        Renderer r = this.gameObject.GetComponentInChildren<Renderer>();
        String titulo = string.Empty;
        Sprite tipo = null;
        IntegracionController logrosController = new IntegracionController();
        switch (valorArmadura)
        {
            case "1":
                titulo = "Hierro";
                tipo = armaduraHierro;
                logrosController.desbloquearLogroHierro();
                break;
            case "2":
                Debug.Log("textura de acero");
                titulo = "Acero";
                tipo = armaduraAcero;
                logrosController.desbloquearLogroAcero();
                break;
            case "3":
                Debug.Log("textura de titanio");
                titulo = "Titanio";
                tipo = armaduraTitanio;
                logrosController.desbloquearLogroTitanio();
                break;
            case "4":
                Debug.Log("textura de plata");
                titulo = "Plata";
                tipo = armaduraPlata;
                logrosController.desbloquearLogroPlata();
                break;
            case "5":
                titulo = "Bronce";
                tipo = armaduraBronce;
                logrosController.desbloquearLogroBronce();
                break;
            case "6":
                Debug.Log("textura de oro");
                titulo = "Oro";
                tipo = armaduraOro;
                logrosController.desbloquearLogroOro();
                break;
            default:
                break;
        }

        if (tipo != null)
        {
            this.armaduraObtenida.sprite = tipo;
            this.tituloArmadura.text = titulo;
        }else
        {
            this.armaduraObtenida.gameObject.SetActive(false);
            this.tituloArmadura.gameObject.SetActive(false);
        }

    }
    public void openPanel(GameObject panel)
    {
        Debug.Log("Va a abrir " + panel.name);
        // Slows time to a near-zero scale rather than stopping it; closePanel sets it back to 1.
        Time.timeScale = 0.0001f;
        panel.SetActive(true);
    }
}

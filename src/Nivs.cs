/*
 * Handles scene loading and the in-game tutorial overlay for a Unity scene. On start it hides the
 * object named "TutoInGame" in every scene except "cap". In "cap" it makes the overlay's button
 * hide the overlay when clicked, and starts a coroutine that shows the tutorial textures for the
 * current language. The public methods serve as UI callbacks: they load scenes by name, route to
 * the "comics" scene after storing a target in GameHandler, reload the current scene and toggle
 * panels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class Nivs : MonoBehaviour
{
    private GUILogic gui;
    private Parametros param = new Parametros();
    public string cargarNiv;
    private bool fadeIn = true;//fade in al empezar true
    private Color color = Color.black;
    private float timer = 2.0f;
    public float fadeTime = 2.0f;
    public List<Texture2D> tutorialIngameES;
    public List<Texture2D> tutorialIngameEN;
    private GameObject tutIn;
    private Image tutoSprite;

    void Awake()
    {
        this.gui = this.GetComponent<GUILogic>();
    }

    void Start()
    {
        // Adds the new Listener
        UnityAction action = new UnityAction(() => { this.skip(); });
        //Tuto in game action manager
        tutIn = GameObject.Find("TutoInGame");
        // The tutorial runs only in the scene named "cap". In any other scene the overlay is
        // simply deactivated.
        if (Application.loadedLevelName != "cap")
        {
            if (tutIn != null)
            {
                tutIn.SetActive(false);
            }
        }
        else
        {
            if (tutIn != null)
            {
                tutoSprite = tutIn.GetComponent<Image>();
                tutoSprite.GetComponent<Button>().interactable = true;
                tutoSprite.GetComponent<Button>().onClick.AddListener(action);
                // The coroutine belongs to this component, not to the overlay. It keeps running
                // after a click hides the overlay, and its final skip call just deactivates the
                // overlay again.
                StartCoroutine("gestionarTutorial");
            }
        }
    }

    private IEnumerator gestionarTutorial()
    {
        LenguajeController lenguaje = new LenguajeController();
        String idioma = lenguaje.getIdiomaActual();
        // Any language code other than "es" falls back to the English list.
        List<Texture2D> tutorialIngame = idioma == "es" ? this.tutorialIngameES : this.tutorialIngameEN;
        // If the list is empty, no image is shown and skip is never called, so the overlay stays
        // until the player clicks it.
        if (tutorialIngame.Count > 0)
        {
            for (int i = 0; i < tutorialIngame.Count; i++)
            {
                this.tutoSprite.sprite = SpriteUtils.getSprite(tutorialIngame[i], this.tutoSprite.sprite);
                // Each texture stays up for five seconds. For example, three textures run for 15
                // seconds before the overlay closes.
                yield return new WaitForSeconds(5f);
            }
            skip();
        }
    }
    private void skip()
    {
        tutIn.SetActive(false);
    }
    void Update()
    {
        timer -= Time.deltaTime;
        // Counts down from two seconds and stops at zero instead of going negative.
        if (timer <= 0)
        {
            timer = 0.0f;
        }
    }
    private void siguienteImagen(List<Texture2D> textura)
    {
        tutoSprite.sprite = SpriteUtils.getSprite(textura[0], tutoSprite.sprite);
    }
    private void closeTutorial(GameObject tuto)
    {
        tuto.SetActive(false);
    }
    private void aplicarAccionBotones()
    {
        this.accionReiniciar();
    }
    // Nivel perdido

    public void reiniciarNivelPerdido()
    {
        this.cargarNivelDesdeParametro(GameHandler.getNombreEscenaPerdida());
    }

    // Reiniciar.
    public void accionReiniciar()
    {
        GameObject reiniciar = GameObject.Find("Reiniciar");
        GameObject[] enemies = GameObject.FindGameObjectsWithTag("disabled");
    }

    // Prepara el boton de siguiente nivel en el comic
    public void setupComic()
    {
        String escena = GameHandler.GetNombreEscena();
        GameObject siguiente = GameObject.Find("btnSiguienteNivel");
        if (siguiente != null)
        {
            // An empty stored scene name hides the button. Each call to setupComic adds one more
            // listener to the button.
            if (escena != String.Empty)
            {
                UnityAction accionComic = new UnityAction(() => { this.cargarNivelDesdeParametro(escena); });
                siguiente.GetComponent<Button>().onClick.AddListener(accionComic);
                siguiente.SetActive(true);
            }
            else
            {
                siguiente.SetActive(false);
            }
        }
    }

    // Cargar un nivel
    public void cargarNivel()
    {
        cargaUnNivel();
    }

    // Cargar un nivel pasando por el comic
    public void cargarNivelConComic(String nivel)
    {
        // The level name is saved in GameHandler before the "comics" scene loads, so that scene
        // can pick up the target.
        GameHandler.SetNombreEscena(nivel);
        Application.LoadLevel("comics");
    }

    //Para cargar el nivel desde un parametro externo
    public void cargarNivelDesdeParametro(String nivel)
    {
        Application.LoadLevel(nivel);
    }

    private void cargaUnNivel()
    {
        cargarNivelDesdeParametro(cargarNiv);
        // Marks this object to survive the scene change started on the line above.
        DontDestroyOnLoad(this.gameObject);

    }

    // Metodo open panel.
    public void openPanel(GameObject paneln)
    {
        Debug.Log("Va a abrir " + paneln.name);

        paneln.SetActive(true);
    }

    // Metodo close panel.
    public void closePanel(GameObject panel)
    {
        panel.SetActive(false);
    }

    // Reinicia el nivel actual
    public void reiniciarNivel()
    {
        // Reloads the active scene by its build index.
        Application.LoadLevel(Application.loadedLevel);
    }
}

// The game's scenes, built as the scripts look them up: each object a script's field holds is named
// after the field, each object holding a script after the script's class. Art is blank placeholders.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Escenas
{
    /// <summary>
    /// Builds one scene's objects from its name. Program hands this method to Driver.sceneBuilder,
    /// which calls it from Load before any Awake runs. A name that is not libreria, selectorniv,
    /// comics or a chapter key builds nothing.
    /// </summary>
    public static void construir(string nombre)
    {
        Parametros param = new Parametros();
        // Llena la tabla de las claves de capitulo.
        param.getNumeroCapitulo("cap");
        // Each branch gives nivs the name it stores in cargarNiv: selectorniv here, libreria from
        // the selector, an empty string on comics, and whatever getSiguienteNivel returns on a
        // chapter.
        if (nombre == "libreria")
        {
            tienda();
            lenguaje();
            pausa();
            fundido();
            // Only an object named after the class is made here; none of the script's fields is
            // set.
            objeto("TiendaRealController").AddComponent<TiendaRealController>();
            nivs("selectorniv");
        }
        else if (nombre == "selectorniv")
        {
            selector();
            nivs("libreria");
        }
        else if (nombre == "comics")
        {
            nivs(string.Empty);
            boton("btnSiguienteNivel");
            tienda();
        }
        else if (Parametros.capituloNumero.ContainsKey(nombre))
        {
            // Reached only by names that are keys of capituloNumero, which the getNumeroCapitulo
            // call above fills.
            Nivs niv = nivs(param.getSiguienteNivel(nombre));
            // Three pages per language are added in order, so index 0 holds tutorial_es_1 and
            // index 2 holds tutorial_es_3.
            for (int i = 1; i <= 3; i++)
            {
                niv.tutorialIngameES.Add(textura("tutorial_es_" + i));
                niv.tutorialIngameEN.Add(textura("tutorial_en_" + i));
            }
            boton("TutoInGame");
            pausa();
            estrategia();
            tiendaInGame();
        }
    }

    /// <summary>
    /// Without padre the object is a root. Program's candidatos puts roots first, and the next
    /// Driver.Load destroys roots that are not kept.
    /// </summary>
    private static GameObject objeto(string nombre, GameObject padre = null)
    {
        GameObject nuevo = new GameObject(nombre);
        if (padre != null)
        {
            nuevo.transform.SetParent(padre.transform);
        }
        return nuevo;
    }

    private static Texture2D textura(string nombre)
    {
        // Every placeholder is 105 by 107 pixels, and dibujo's Rect uses the same size, so the two
        // must change together. The name is what Program's show prints for an image.
        Texture2D nueva = new Texture2D(105, 107);
        nueva.name = nombre;
        return nueva;
    }

    private static Sprite dibujo(string nombre)
    {
        return Sprite.Create(textura(nombre), new Rect(0, 0, 105, 107), new Vector2(0, 0), 100);
    }

    private static Text texto(string nombre, GameObject padre = null)
    {
        return objeto(nombre, padre).AddComponent<Text>();
    }

    private static Image imagen(string nombre, GameObject padre = null, Sprite sprite = null)
    {
        Image nueva = objeto(nombre, padre).AddComponent<Image>();
        nueva.sprite = sprite;
        return nueva;
    }

    private static Button boton(string nombre, GameObject padre = null, Sprite sprite = null)
    {
        // The Image is added before the Button on the same object, so every button also has an
        // Image. estrategia reads imagenTutorial through that Image.
        return imagen(nombre, padre, sprite).gameObject.AddComponent<Button>();
    }

    private static Nivs nivs(string cargarNiv)
    {
        // Each call makes a new root named Nivs, which carries both GUILogic and Nivs.
        GameObject nuevo = objeto("Nivs");
        nuevo.AddComponent<GUILogic>();
        Nivs niv = nuevo.AddComponent<Nivs>();
        niv.cargarNiv = cargarNiv;
        niv.tutorialIngameES = new List<Texture2D>();
        niv.tutorialIngameEN = new List<Texture2D>();
        return niv;
    }

    // La plantilla de los elementos de las listas queda fuera de la escena, como un prefab.
    private static void tienda()
    {
        TiendaInterface tienda = objeto("TiendaInterface").AddComponent<TiendaInterface>();
        tienda.creditos = texto("creditos");
        tienda.panelPadre = objeto("panelPadre");
        GameObject prefabs = objeto("prefabs");
        // The parent is switched off before the template goes under it, so elementoHijo is
        // inactive in the hierarchy. Driver.Click refuses it, and Driver calls no Start or Update
        // on it.
        prefabs.SetActive(false);
        tienda.elementoHijo = boton("elementoHijo", prefabs);
        texto("nombre", tienda.elementoHijo.gameObject);
        texto("descripcion", tienda.elementoHijo.gameObject);
        texto("precio", tienda.elementoHijo.gameObject);
        imagen("imagen", tienda.elementoHijo.gameObject);
        // No field holds these four objects; they exist only under these names.
        objeto("Panel_atacantes");
        objeto("Panel_enemigos");
        imagen("Image_ppal");
        texto("info_personaje");
    }

    private static void lenguaje()
    {
        LenguajeController lenguaje = objeto("LenguajeController").AddComponent<LenguajeController>();
        lenguaje.TextoEspanol = "Jugar";
        lenguaje.TextoIngles = "Play";
        lenguaje.elementoTexto = texto("elementoTexto");
        lenguaje.SpriteEspanol = dibujo("boton_es");
        lenguaje.SpriteIngles = dibujo("boton_en");
        lenguaje.elementoSprite = imagen("elementoSprite");
        lenguaje.ImagenEspanol = textura("titulo_es");
        lenguaje.ImagenIngles = textura("titulo_en");
        lenguaje.elementoImagen = imagen("elementoImagen");
    }

    private static void pausa()
    {
        GameObject nuevo = objeto("PausaController");
        nuevo.AddComponent<GUILogic>();
        PausaController pausa = nuevo.AddComponent<PausaController>();
        pausa.panelMenu = objeto("panelMenu");
        // The menu's buttons and slider are children of panelMenu, so a path such as
        // panelMenu/botonAyuda reaches them through Program's buscar.
        pausa.botonAyuda = boton("botonAyuda", pausa.panelMenu).gameObject;
        pausa.botonMainMenu = boton("botonMainMenu", pausa.panelMenu).gameObject;
        pausa.botonReiniciar = boton("botonReiniciar", pausa.panelMenu).gameObject;
        pausa.botonReanudar = boton("botonReanudar", pausa.panelMenu).gameObject;
        pausa.botonNiveles = boton("botonNiveles", pausa.panelMenu).gameObject;
        pausa.soundSlide = objeto("soundSlide", pausa.panelMenu).AddComponent<Slider>();
        pausa.soundSlide.value = 1f;
        pausa.panelInfo = objeto("panelInfo");
        pausa.panelConfirm = objeto("panelConfirm");
        // mensaje and the two confirm buttons are held as GameObjects, not as their Text or Button
        // components.
        pausa.mensaje = texto("mensaje", pausa.panelConfirm).gameObject;
        pausa.btnOK = boton("btnOK", pausa.panelConfirm).gameObject;
        pausa.btnKO = boton("btnKO", pausa.panelConfirm).gameObject;
        pausa.panelAyuda = objeto("panelAyuda");
        pausa.nombreCapitulo = texto("nombreCapitulo");
        // These names contain spaces. A typed command splits unquoted text at whitespace, so it
        // needs quotes, as in show "Image - Mute".
        imagen("Image - Mute");
        imagen("Image - Sound");
    }

    private static void fundido()
    {
        guii gui = objeto("guii").AddComponent<guii>();
        gui.abrir = boton("abrir").gameObject;
        gui.cerrar = boton("cerrar").gameObject;
        gui.panel = objeto("panel");
        imagen("fondo", gui.panel);
        texto("texto", gui.panel).text = "Panel";
        // The panel is switched off after its fondo and texto children are added, so all three
        // start hidden.
        gui.panel.SetActive(false);
    }

    private static void selector()
    {
        SelectorNivelesController selector = objeto("SelectorNivelesController").AddComponent<SelectorNivelesController>();
        selector.paneles = new List<GameObject>();
        selector.fondos = new List<Texture2D>();
        // Seven panels hold five buttons each, and the button names run on across panels. For p =
        // 3 and c = 2 the name is c12, from (3 - 1) * 5 + 2, and the last button is c35.
        for (int p = 1; p <= 7; p++)
        {
            GameObject panel = imagen("Panel" + p).gameObject;
            selector.paneles.Add(panel);
            // fondos is filled in step with paneles, so index p - 1 of each list belongs to panel
            // p.
            selector.fondos.Add(textura("fondo" + p));
            for (int c = 1; c <= 5; c++)
            {
                boton("c" + ((p - 1) * 5 + c), panel);
            }
        }
    }

    // Los cupos 5 y 6 empiezan bloqueados; los defensores no se eligen hasta que el nivel los habilita.
    private static void estrategia()
    {
        GameObject panel = objeto("Estrategia");
        EstrategiaController estrategia = panel.AddComponent<EstrategiaController>();
        estrategia.panel = panel;
        estrategia.iniciar = boton("iniciar", panel);
        // iniciar starts not interactable, so a click on it is refused until a script enables it.
        estrategia.iniciar.interactable = false;
        estrategia.botonSalir = boton("botonSalir", panel);
        estrategia.imagenPersonaje = imagen("imagenPersonaje", panel);
        estrategia.imagenTutorial = boton("imagenTutorial", panel).GetComponent<Image>();
        estrategia.nombrePersonaje = texto("nombrePersonaje", panel);
        estrategia.descripcionPersonaje = texto("descripcionPersonaje", panel);
        estrategia.armaduraObtenida = imagen("armaduraObtenida", panel);
        estrategia.tituloArmadura = texto("tituloArmadura", panel);
        estrategia.defaultSprite = dibujo("cupo");
        Sprite bloqueado = dibujo("cupo_bloqueado");
        for (int i = 0; i < 7; i++)
        {
            // Slots CupoImagen0 to CupoImagen4 share the very defaultSprite object, and slots 5
            // and 6 share one bloqueado sprite.
            boton("CupoImagen" + i, panel, i < 5 ? estrategia.defaultSprite : bloqueado);
        }
        GameObject grid = objeto("Grid - Defensores", panel);
        for (int i = 0; i < 15; i++)
        {
            // Fifteen defender buttons named 0 to 14, all not interactable; a command reaches one
            // with a path such as "Grid - Defensores/3".
            boton(i.ToString(), grid, dibujo("defensor" + i)).interactable = false;
        }
        objeto("Torres", panel);
        objeto("ScrollRect", objeto("PanelDescripcionPersonaje", panel)).AddComponent<ScrollRect>();
        estrategia.armaduraBronce = dibujo("armaduraBronce");
        estrategia.armaduraHierro = dibujo("armaduraHierro");
        estrategia.armaduraAcero = dibujo("armaduraAcero");
        estrategia.armaduraTitanio = dibujo("armaduraTitanio");
        estrategia.armaduraPlata = dibujo("armaduraPlata");
        estrategia.armaduraOro = dibujo("armaduraOro");
        estrategia.tutorialPanel = textura("tutorialPanel");
    }

    private static void tiendaInGame()
    {
        TiendaInGameController tienda = objeto("TiendaInGameController").AddComponent<TiendaInGameController>();
        tienda.panelPrincipal = objeto("panelPrincipal");
        tienda.panelTiendaInGame = objeto("panelTiendaInGame", tienda.panelPrincipal);
        // Two purchase buttons known only by these names; no field holds them.
        boton("100-50", tienda.panelTiendaInGame);
        boton("300-200", tienda.panelTiendaInGame);
        // mensajeNoCreditos is a root outside panelPrincipal, so it is not hidden along with that
        // panel.
        tienda.mensajeNoCreditos = texto("mensajeNoCreditos").gameObject;
        tienda.closePanelButton = boton("closePanelButton", tienda.panelPrincipal);
    }
}

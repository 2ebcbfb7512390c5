/*
 * Runs each feature end to end. A test starts a scene with Driver.Begin, clicks objects or calls a
 * script's public method, and advances frames so that queued scene loads and timed steps happen.
 * It then checks texts, sprite names, the save file, GameHandler's score and coins, or the
 * achievement list. Some tests first write a save with guardar to set the chapter, credits or
 * language.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GooglePlayGames.BasicApi;
using Soomla.Store;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One test a job, through the scenes as the start builds them.
public class TrabajosTests : PruebaJuego
{
    [Fact]
    public void Lenguaje_cambiarLenguajeGuardaLaPartidaYRecargaEnIngles()
    {
        Driver.Begin("libreria");
        Assert.Equal("Jugar", texto("elementoTexto"));
        componente<LenguajeController>("LenguajeController").cambiarLenguaje("en");
        // LoadLevel only takes effect at the end of a frame, so this frame is what reloads the
        // scene in English.
        Driver.Frame(0.1f);

        PlayerData data = leerPartida();
        // Changing the language writes a full save although none existed: chapter 1, scene
        // selectorniv, Panel1, score 0 and language en.
        Assert.Equal((1, "selectorniv", "Panel1", 0, "en"), (data.capitulo, data.nombreCapitulo, data.panel, data.puntaje, data.lenguaje));
        Assert.Equal("Play", texto("elementoTexto"));
        Assert.Equal("boton_en", imagen("elementoSprite"));
        Assert.Equal("titulo_en", imagen("elementoImagen"));
    }

    [Fact]
    public void SelectorNiveles_abreHastaElCapituloGuardadoYVersionPruebaAbreTodos()
    {
        guardar(3, "Panel1", 0, "es");
        Driver.Begin("selectorniv");

        // With chapter 3 saved, c1 to c3 are open and c4 to c35 are shut, and of Panel1 to Panel7
        // only Panel1 shows.
        for (int i = 1; i <= 35; i++)
        {
            Assert.Equal(i <= 3, componente<Button>("c" + i).interactable);
        }
        Assert.True(objeto("Panel1").activeSelf);
        Assert.All(Enumerable.Range(2, 6), p => Assert.False(objeto("Panel" + p).activeSelf));

        SelectorNivelesController selector = componente<SelectorNivelesController>("SelectorNivelesController");
        selector.versionPrueba = true;
        // Load runs again on the same scene after the flag is set, and then all 35 chapters open.
        selector.Load();
        Assert.All(Enumerable.Range(1, 35), i => Assert.True(componente<Button>("c" + i).interactable));

        guardar(11, "Panel3", 0, "es");
        GameHandler.SetNombreEscena("cap1Niv2");
        Driver.Begin("selectorniv");
        // Panel3 is saved but the scene name cap1Niv2 is set, and Panel2 shows, which is the panel
        // Parametros gives for cap1Niv2.
        Assert.True(objeto("Panel2").activeSelf);
        Assert.False(objeto("Panel3").activeSelf);
    }

    [Fact]
    public void Niveles_pasanPorElComicYSeRepiteElNivelPerdido()
    {
        Driver.Begin("libreria");
        // cargarNivelConComic goes to the comics scene first, and btnSiguienteNivel there loads
        // the chosen level. Each load shows after one frame.
        componente<Nivs>("Nivs").cargarNivelConComic("cap2Niv1");
        Driver.Frame(0.1f);
        Assert.Equal("comics", Application.loadedLevelName);
        componente<Nivs>("Nivs").setupComic();
        Assert.True(clic("btnSiguienteNivel"));
        Driver.Frame(0.1f);
        Assert.Equal("cap2Niv1", Application.loadedLevelName);

        Driver.Begin("libreria");
        // The level chosen earlier in this test is the one reloaded, even after a fresh Begin of
        // libreria.
        componente<Nivs>("Nivs").reiniciarNivelPerdido();
        Driver.Frame(0.1f);
        Assert.Equal("cap2Niv1", Application.loadedLevelName);

        Driver.Begin("libreria");
        Nivs nivs = componente<Nivs>("Nivs");
        nivs.cargarNivel();
        Driver.Frame(0.1f);
        Assert.Equal("selectorniv", Application.loadedLevelName);
        Assert.Contains(nivs.gameObject, Driver.allObjects);
    }

    [Fact]
    public void Tutorial_pasaLasDiapositivasYSeOcultaAlTocarlo()
    {
        Driver.Begin("cap");
        Assert.Equal("tutorial_es_1", imagen("TutoInGame"));
        // After 5 seconds the second slide shows, and by 15 seconds the tutorial hides itself. A
        // tap hides it at once, and cap2Niv1 starts without it.
        esperar(5);
        Assert.Equal("tutorial_es_2", imagen("TutoInGame"));
        esperar(10);
        Assert.False(objeto("TutoInGame").activeSelf);

        Driver.Begin("cap");
        clic("TutoInGame");
        Assert.False(objeto("TutoInGame").activeSelf);

        Driver.Begin("cap2Niv1");
        Assert.False(objeto("TutoInGame").activeSelf);
    }

    [Fact]
    public void Pausa_confirmaAyudaReanudaYSilencia()
    {
        guardar(1, "Panel1", 0, "en");
        Driver.Begin("libreria");
        PausaController pausa = componente<PausaController>("PausaController");

        clic("botonAyuda");
        Assert.True(objeto("panelAyuda").activeSelf);
        // With help open, timeScale is 0.0001 rather than 0, and resuming sets it back to 1 and
        // closes the menu.
        Assert.Equal(0.0001f, Time.timeScale);
        clic("botonReanudar");
        Assert.Equal(1f, Time.timeScale);
        Assert.False(objeto("panelMenu").activeSelf);

        pausa.openPanel(objeto("panelMenu"));
        clic("botonNiveles");
        Assert.True(objeto("panelConfirm").activeSelf);
        // The text is in English because the save holds en. btnKO then closes the menu without
        // leaving the scene.
        Assert.Equal("Are you sure you want \n to go to leveles ?", texto("mensaje"));
        clic("btnKO");
        Assert.False(objeto("panelMenu").activeSelf);

        componente<Slider>("soundSlide").value = 0f;
        // One frame after the slider reaches 0, the mute image replaces the sound image.
        Driver.Frame(0.1f);
        Assert.True(objeto("Image - Mute").activeSelf);
        Assert.False(objeto("Image - Sound").activeSelf);

        pausa.openPanel(objeto("panelMenu"));
        clic("botonNiveles");
        clic("btnOK");
        Driver.Frame(0.1f);
        Assert.Equal("selectorniv", Application.loadedLevelName);
    }

    [Fact]
    public void Estrategia_llenaLosCuposDevuelveDefensoresYMuestraLaArmadura()
    {
        Driver.Begin("cap");
        clic("0");
        clic("1");
        Assert.Equal("defensor0", imagen("CupoImagen0"));
        Assert.Equal("defensor1", imagen("CupoImagen1"));
        Assert.Equal(new Parametros().getPersonajeInfo("1-nombre"), texto("nombrePersonaje"));
        Assert.Equal(new Parametros().getPersonajeInfo("1-descripcion"), texto("descripcionPersonaje"));
        // Two filled slots make this scene ready, and the info texts show the last defender
        // picked, 1, as Parametros gives it.
        Assert.True(componente<Button>("iniciar").interactable);

        clic("CupoImagen0");
        Assert.Equal("Grid - Defensores", objeto("0").transform.parent.name);
        Assert.Equal("cupo", imagen("CupoImagen0"));
        Assert.False(componente<Button>("iniciar").interactable);

        Driver.Begin("cap1Niv2");
        Assert.Equal("Bronce", texto("tituloArmadura"));
        // cap1Niv2 shows the Bronce armour title and unlocks only the bronze achievement.
        Assert.Equal(new[] { Parametros.medallaBronce }, DummyClient.unlocked);
    }

    [Fact]
    public void Torres_seConstruyenSoloSiLasMonedasAlcanzan()
    {
        Driver.Begin("cap");
        clic("0");
        GameHandler.resources[(int)ResourceType.Coin] = 30;

        clic("0");
        clic("0");
        // 30 coins pay for one Torre0 and leave 5, so the second click builds nothing.
        Assert.Equal(5, GameHandler.resources[(int)ResourceType.Coin]);
        Assert.Single(Driver.allObjects, o => o.name == "Torre0");
    }

    [Fact]
    public void TiendaInGame_cambiaCreditosPorMonedasSiAlcanzan()
    {
        guardar(1, "Panel1", 150, "es");
        Driver.Begin("cap");
        clic("100-50");
        // 150 credits less 100 leave 50, and the sale adds 50 coins. With 40 credits, the same
        // sale changes nothing and shows the shortage message.
        Assert.Equal(50, GameHandler.GetPuntaje());
        Assert.Equal(50, GameHandler.resources[(int)ResourceType.Coin]);
        Assert.Equal("Gracias por tu compra", texto("mensajeNoCreditos"));

        GameHandler.SetNuevoValorPuntaje(40);
        clic("100-50");
        Assert.Equal(40, GameHandler.GetPuntaje());
        Assert.Equal(50, GameHandler.resources[(int)ResourceType.Coin]);
        Assert.Equal("No tienes créditos suficientes para realizar la compra", texto("mensajeNoCreditos"));
    }

    [Fact]
    public void Tienda_listaElServicioEnElIdiomaGuardadoYVendeMonedas()
    {
        guardar(1, "Panel1", 40050, "en");
        Driver.Begin("libreria");
        Assert.Equal("40050", texto("creditos"));
        TiendaInterface tienda = componente<TiendaInterface>("TiendaInterface");
        tienda.abrirInterface("cargarTienda");
        tienda.abrirInterface("cargarPersonajes");
        tienda.abrirInterface("cargarEnemigos");
        tienda.abrirInterface("cargarComic");
        esperar(1);

        string[] textos = objeto("panelPadre").GetComponentsInChildren<Text>().Select(t => t.text).ToArray();
        Assert.Contains("Crossbow tower", textos);
        Assert.Contains("Shoots the enemies lying in wait.", textos);
        Assert.Contains("Página 2", textos);
        Assert.Equal(4, objeto("panelPadre").transform.childCount);
        Assert.Equal(2, objeto("Panel_enemigos").transform.childCount);
        Driver.Click(objeto("Panel_atacantes").transform.GetChild(0).gameObject);
        Assert.Equal("A sure shot who prefers air weapons.", texto("info_personaje"));

        tienda.venderCoins("100,50");
        // '100,50' takes 100 credits and gives 50 coins, so 40050 becomes 39950.
        Assert.Equal(39950, GameHandler.GetPuntaje());
        Assert.Equal(50, GameHandler.resources[(int)ResourceType.Coin]);
    }

    [Fact]
    public void Fundido_abreYCierraElPanel()
    {
        Driver.Begin("libreria");
        guii gui = componente<guii>("guii");
        gui.abrirP();
        Assert.True(objeto("panel").activeSelf);
        // The stub's CrossFadeAlpha ends at once, so what is timed here is cerrarP hiding the
        // panel: it is still shown after 0.1 seconds and hidden by 0.3.
        gui.cerrarP();
        Driver.Frame(0.1f);
        Assert.True(objeto("panel").activeSelf);
        esperar(0.2f);
        Assert.False(objeto("panel").activeSelf);
    }

    [Fact]
    public void PaquetesDeMonedas_sumanAlPuntajeGuardadoSoloSiSePagan()
    {
        guardar(1, "Panel1", 100, "es");
        Application.platform = RuntimePlatform.Android;
        Driver.Begin("libreria");
        TiendaRealController tienda = componente<TiendaRealController>("TiendaRealController");

        tienda.comprar("paquete_dos");
        Driver.Frame(0.1f);
        // An unpaid purchase leaves the saved score at 100.
        Assert.Equal(100, leerPartida().puntaje);

        StoreInventory.paid = true;
        tienda.comprar("paquete_dos");
        Driver.Frame(0.1f);
        tienda.onMarketPurchase(new PurchasableVirtualItem("paquete_dos"), string.Empty, new Dictionary<string, string>());
        // Once paid, the purchase handed to onMarketPurchase raises the saved 100 to 3300, so
        // paquete_dos adds 3200.
        Assert.Equal(3300, leerPartida().puntaje);

        tienda.onSoomlaStoreInitialized();
        Assert.Equal(4000, StoreInventory.GetItemBalance(StoreInfo.Currencies[0].ItemId));
    }

    [Fact]
    public void Parametros_daLasTablasDeUnCapitulo()
    {
        Parametros param = new Parametros();
        Assert.Equal(6, param.getNumeroCapitulo("cap1Niv2"));
        Assert.Equal("5", param.getTorresParticipar("cap1Niv2"));
        Assert.Equal("0,1,2,3,4", param.getQuitarPersonajes("cap1Niv2"));
        Assert.Equal("5", param.getComic("cap1Niv2"));
        Assert.Equal("cap2Niv2", param.getSiguienteNivel("cap1Niv2"));
        Assert.Equal("5", param.getArmadura("cap1Niv2"));
        Assert.Equal("Panel2", param.getPanelCapitulo("cap1Niv2"));
        Assert.Equal("Capitulo 1 Nivel 2", param.getNombreCapitulo("cap1Niv2"));
        Assert.Equal("11", param.getEnemigosParticipar("cap1Niv2"));
        // Every tower of cap5Niv7 must have a name, since an unknown key would throw.
        Assert.All(param.getTorresParticipar("cap5Niv7").Split(','), t => Assert.NotNull(param.getPersonajeInfo(t + "-nombre")));
    }

    [Fact]
    public void Logros_seDesbloqueanEnElEditorYFallanEnElDispositivo()
    {
        new IntegracionController().desbloquearLogroOro();
        Assert.Equal(new[] { Parametros.medallaOro }, DummyClient.unlocked);

        Application.isEditor = false;
        string salida = consola(() => new IntegracionController().desbloquearLogroHierro());
        // Outside the editor the unlock fails and is reported on the console, and the list keeps
        // only the gold entry.
        Assert.Contains(Parametros.medallaHierro + " no desbloqueado", salida);
        Assert.Single(DummyClient.unlocked);
    }
}

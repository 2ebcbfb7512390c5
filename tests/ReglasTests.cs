/*
 * Checks single rules: which strategy slots open per chapter, how defenders fill and leave slots,
 * how GameHandler adds to or replaces the saved score, which Parametros lookups throw, that
 * malformed coin sales and an unreachable service change nothing, the level selector with no save,
 * and that closeGame ends the console host.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The rules, branches and error paths the jobs rest on.
public class ReglasTests : PruebaJuego
{
    /// <summary>
    /// Each row gives a scene and whether slots 5 and 6 accept clicks: neither in cap5Niv3, only
    /// slot 5 in cap1Niv4 and cap5Niv5, both in cap1Niv6.
    /// </summary>
    [Theory]
    [InlineData("cap5Niv3", false, false)]
    [InlineData("cap1Niv4", true, false)]
    [InlineData("cap5Niv5", true, false)]
    [InlineData("cap1Niv6", true, true)]
    public void Estrategia_abreCuposSegunElCapitulo(string capitulo, bool quinto, bool sexto)
    {
        Driver.Begin(capitulo);
        Assert.Equal(quinto, componente<Button>("CupoImagen5").interactable);
        Assert.Equal(sexto, componente<Button>("CupoImagen6").interactable);
    }

    [Fact]
    public void Estrategia_conMasDefensoresQueCuposBastaLlenarLosCupos()
    {
        Driver.Begin("cap5Niv3");
        EstrategiaController estrategia = componente<EstrategiaController>("Estrategia");
        foreach (string defensor in new[] { "5", "6", "7", "8" })
        {
            clic(defensor);
        }
        // 8 is already in a slot, so choosing it again must not make the panel ready, and
        // closePanel keeps the panel open while iniciar is off.
        estrategia.ElegirTorre(componente<Button>("8"));
        Assert.False(componente<Button>("iniciar").interactable);
        estrategia.closePanel(objeto("Estrategia"));
        Assert.True(objeto("Estrategia").activeSelf);

        clic("9");
        clic("10");
        Assert.True(componente<Button>("iniciar").interactable);
        // Six defenders were clicked but Torres holds five, so the last one, 10, stays in the grid
        // once the slots are full.
        Assert.Equal("Grid - Defensores", objeto("10").transform.parent.name);
        Assert.Equal(5, objeto("Torres").transform.childCount);
        estrategia.closePanel(objeto("Estrategia"));
        Assert.False(objeto("Estrategia").activeSelf);
    }

    [Fact]
    public void Estrategia_unCupoReusadoSoloDevuelveSuUltimoDefensor()
    {
        Driver.Begin("cap3Niv1");
        clic("0");
        clic("CupoImagen0");
        clic("1");
        clic("0");
        clic("CupoImagen0");

        // Trace: 0 takes slot 0 and is sent back, 1 takes the freed slot 0, and 0 then takes slot
        // 1. The last click on slot 0 must return only 1, not also 0, which had used that slot
        // before.
        Assert.Equal("Grid - Defensores", objeto("1").transform.parent.name);
        Assert.Equal("Torres", objeto("0").transform.parent.name);
        Assert.Equal("defensor0", imagen("CupoImagen1"));
    }

    [Fact]
    public void GameHandler_leeElPuntajeGuardadoSumaYReemplaza()
    {
        guardar(1, "Panel1", 70, "es");
        Assert.Equal(70, GameHandler.GetPuntaje());
        // 70 is read from the save, and adding 30 gives 100. SetNuevoValorPuntaje then replaces
        // the total with 5.
        GameHandler.SetPuntaje(30);
        Assert.Equal(100, GameHandler.GetPuntaje());
        GameHandler.SetNuevoValorPuntaje(5);
        Assert.Equal(5, GameHandler.GetPuntaje());
    }

    [Fact]
    public void Parametros_fallaConClavesDesconocidasSalvoEnemigos()
    {
        Parametros param = new Parametros();
        Assert.Throws<NullReferenceException>(() => param.getNumeroCapitulo("selectorniv"));
        Assert.Throws<NullReferenceException>(() => param.getTorresParticipar("fin"));
        Assert.Throws<NullReferenceException>(() => param.getPersonajeInfo("15-nombre"));
        Assert.Equal(string.Empty, param.getEnemigosInfo("99-nombre"));
    }

    [Fact]
    public void Parametros_sigueElCambioDeIdioma()
    {
        Parametros param = new Parametros();
        Assert.Equal("Torre ballesta", param.getPersonajeInfo("5-nombre"));
        // The same Parametros instance answers in English after saveIdioma, so it does not keep
        // the language it had when it was built.
        new LenguajeController().saveIdioma("en");
        Assert.Equal("Crossbow turret", param.getPersonajeInfo("5-nombre"));
    }

    [Fact]
    public void Ventas_conNombreMalFormadoNoCambianNada()
    {
        guardar(1, "Panel1", 500, "es");
        Driver.Begin("cap");
        componente<TiendaInGameController>("TiendaInGameController").venderCoins("100");
        Driver.Begin("libreria");
        // '100' lacks the dash that the in-game store's '100-50' has, and TiendaInterface, which
        // sells with '100,50', is given a dash instead.
        componente<TiendaInterface>("TiendaInterface").venderCoins("100-50");

        Assert.Equal(500, GameHandler.GetPuntaje());
        Assert.Equal(0, GameHandler.resources[(int)ResourceType.Coin]);
    }

    [Fact]
    public void Tienda_quedaVaciaSiElServicioNoResponde()
    {
        // Port 1 on the loopback address is not the test WebService, so after 10 frames panelPadre
        // still has no children.
        Parametros.serverUrl = "http://127.0.0.1:1/";
        Driver.Begin("libreria");
        componente<TiendaInterface>("TiendaInterface").abrirInterface("cargarTienda");
        componente<TiendaInterface>("TiendaInterface").abrirInterface("cargarComic");
        esperar(1);
        Assert.Equal(0, objeto("panelPadre").transform.childCount);
    }

    [Fact]
    public void SelectorNiveles_sinPartidaEmpiezaEnElCapituloUno()
    {
        Driver.Begin("selectorniv");
        Assert.True(componente<Button>("c1").interactable);
        Assert.False(componente<Button>("c2").interactable);
        Assert.True(objeto("Panel1").activeSelf);
        Assert.False(objeto("Panel2").activeSelf);
    }

    [Fact]
    public void Inicio_closeGameTerminaElAnfitrion()
    {
        TextReader entrada = Console.In;
        Console.SetIn(new StringReader("call TiendaInterface closeGame\nshow creditos\n"));
        try
        {
            // The input runs closeGame and then asks to show creditos. Getting 'bye bye' with no
            // 'creditos active' shows that the host stopped reading after closeGame.
            string salida = consola(() => Program.Main(new string[0]));
            Assert.Contains("bye bye", salida);
            Assert.DoesNotContain("creditos active", salida);
        }
        finally
        {
            Console.SetIn(entrada);
        }
    }
}

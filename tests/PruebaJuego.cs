/*
 * Gives each game test a clean start: the constructor sends the save folder to a new temporary
 * directory, sets the editor flags, aims Parametros.serverUrl at one shared local WebService and
 * resets static game, achievement and store state that an earlier test may have changed, and
 * Dispose deletes the directory. The helpers find scene objects by name, click them, run
 * 0.1-second frames, write or read the save file with BinaryFormatter and capture console output.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using GooglePlayGames.BasicApi;
using Soomla.Store;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in is one static world: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test begins with a fresh save folder, settings and game state; the scenes are the start's.
public abstract class PruebaJuego : IDisposable
{
    /// <summary>
    /// Started once for all tests, and its Url is put back in every constructor because a test may
    /// point serverUrl elsewhere.
    /// </summary>
    private static readonly Mzfws.WebService servicio = new Mzfws.WebService();
    private readonly string carpeta = Directory.CreateTempSubdirectory().FullName;

    protected PruebaJuego()
    {
        Application.persistentDataPath = carpeta;
        Application.isEditor = true;
        Application.platform = RuntimePlatform.LinuxEditor;
        Parametros.serverUrl = servicio.Url;
        Driver.sceneBuilder = Escenas.construir;
        GameHandler.resources[(int)ResourceType.Coin] = 0;
        GameHandler.SetNombreEscena(string.Empty);
        // Resets GameHandler's private static puntajeLeido flag by reflection, so a value set by
        // an earlier test does not carry over.
        typeof(GameHandler).GetField("puntajeLeido", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        DummyClient.unlocked.Clear();
        StoreInventory.paid = false;
        StoreEvents.OnMarketPurchase = delegate { };
    }

    public void Dispose()
    {
        Directory.Delete(carpeta, true);
    }

    protected static GameObject objeto(string nombre)
    {
        return Driver.allObjects.First(o => o.name == nombre);
    }

    protected static T componente<T>(string nombre)
    {
        return objeto(nombre).GetComponent<T>();
    }

    protected static string texto(string nombre)
    {
        return componente<Text>(nombre).text;
    }

    protected static string imagen(string nombre)
    {
        return componente<Image>(nombre).sprite.texture.name;
    }

    protected static bool clic(string nombre)
    {
        return Driver.Click(objeto(nombre));
    }

    protected static void esperar(float segundos)
    {
        // Runs whole 0.1-second frames: esperar(1) runs 10, esperar(0.2f) runs 2, and
        // esperar(0.04f) runs none.
        for (int i = (int)Math.Round(segundos * 10); i > 0; i--)
        {
            Driver.Frame(0.1f);
        }
    }

    protected string rutaPartida
    {
        get { return Path.Combine(carpeta, "resulMzls.dat"); }
    }

    protected void guardar(int capitulo, string panel, int puntaje, string lenguaje)
    {
        PlayerData data = new PlayerData { capitulo = capitulo, panel = panel, puntaje = puntaje, lenguaje = lenguaje };
        using (FileStream file = File.Create(rutaPartida))
        {
            new BinaryFormatter().Serialize(file, data);
        }
    }

    protected PlayerData leerPartida()
    {
        using (FileStream file = File.OpenRead(rutaPartida))
        {
            return (PlayerData)new BinaryFormatter().Deserialize(file);
        }
    }

    protected static string consola(Action accion)
    {
        TextWriter antes = Console.Out;
        StringWriter salida = new StringWriter();
        Console.SetOut(salida);
        try
        {
            accion();
        }
        finally
        {
            // Restored in finally so that an action which throws does not leave later tests
            // writing into this StringWriter.
            Console.SetOut(antes);
        }
        return salida.ToString();
    }
}

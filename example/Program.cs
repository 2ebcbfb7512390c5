// The start: does the engine's part for the game's scenes, with the web service stand-in running,
// and passes on one typed command a line; a frame of 0.1 s runs after each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        // The web service lives for the whole session and is disposed when the loop ends, whether
        // by quit or by the end of input.
        using (Mzfws.WebService servicio = new Mzfws.WebService())
        {
            Parametros.serverUrl = servicio.Url;
            Driver.sceneBuilder = Escenas.construir;
            // The first argument names the starting scene; without one the game starts in
            // libreria.
            Driver.Begin(args.Length > 0 ? args[0] : "libreria");
            string linea;
            // quit is checked before reading, so a script that sets it ends the session without
            // taking another line.
            while (!Driver.quit && (linea = Console.ReadLine()) != null)
            {
                // A quoted run counts as one word with its quotes dropped, so call "Image - Mute"
                // Foo gives call, Image - Mute and Foo.
                List<string> palabras = Regex.Matches(linea, "\"[^\"]*\"|\\S+").Select(m => m.Value.Trim('"')).ToList();
                try
                {
                    if (palabras.Count > 0)
                    {
                        ejecutar(palabras);
                    }
                }
                catch (Exception e)
                {
                    // A failing command, such as one missing a word, is logged by its inner
                    // exception's message when it has one, and the session goes on.
                    Debug.LogError((e.InnerException ?? e).Message);
                }
                // A frame follows every line, including blank and failing ones.
                Driver.Frame(0.1f);
            }
        }
    }

    private static void ejecutar(List<string> palabras)
    {
        if (palabras[0] == "load")
        {
            Application.LoadLevel(palabras[1]);
            return;
        }
        if (palabras[0] == "wait")
        {
            // Seconds become frames of 0.1 s, rounded, so wait 2.5 runs 25 frames and wait 0.04
            // runs none. The invariant culture keeps the point as the decimal separator.
            for (int i = (int)Math.Round(float.Parse(palabras[1], CultureInfo.InvariantCulture) * 10); i > 0; i--)
            {
                Driver.Frame(0.1f);
            }
            return;
        }
        GameObject objeto = buscar(palabras[1]);
        if (objeto == null)
        {
            Console.WriteLine("No object named " + palabras[1]);
        }
        else if (palabras[0] == "click" && !Driver.Click(objeto))
        {
            Console.WriteLine(objeto.name + " is inactive or not interactable");
        }
        else if (palabras[0] == "call")
        {
            // With a path, only the object found is tried. A bare name tries every object of that
            // name in candidatos order. A fourth word becomes the method's single argument.
            llamar(palabras[1].Contains('/') ? new[] { objeto } : candidatos(palabras[1]), palabras[2], palabras.Count > 3 ? palabras[3] : null);
        }
        else if (palabras[0] == "slide")
        {
            objeto.GetComponent<Slider>().value = float.Parse(palabras[2], CultureInfo.InvariantCulture);
        }
        else if (palabras[0] == "show")
        {
            mostrar(objeto.transform, string.Empty);
        }
    }

    // Among all of the scene's objects, inactive ones too; "padre/hijo" names a child of padre.
    private static GameObject buscar(string nombre)
    {
        string[] partes = nombre.Split('/');
        GameObject objeto = candidatos(partes[0]).FirstOrDefault();
        // Each step takes the first direct child of that name, active or not; one missing step
        // makes the result null.
        for (int i = 1; i < partes.Length && objeto != null; i++)
        {
            objeto = Enumerable.Range(0, objeto.transform.childCount).Select(objeto.transform.GetChild)
                .Select(t => t.gameObject).FirstOrDefault(o => o.name == partes[i]);
        }
        return objeto;
    }

    // Of several root objects of one name, the one loaded last, the current scene's, comes first.
    private static IEnumerable<GameObject> candidatos(string nombre)
    {
        List<GameObject> objetos = Driver.allObjects.Where(o => o.name == nombre).ToList();
        return objetos.Where(o => o.transform.parent == null).Reverse().Concat(objetos.Where(o => o.transform.parent != null));
    }

    // As a button wired in the editor calls a script's public method: on the first object whose
    // script, not destroyed, has it.
    private static void llamar(IEnumerable<GameObject> objetos, string metodo, string argumento)
    {
        // Only methods that take no argument, or exactly one when a fourth word was typed, can
        // match. Overloads are told apart by parameter count alone.
        int cuenta = argumento == null ? 0 : 1;
        foreach (MonoBehaviour script in objetos.SelectMany(o => o.GetComponents<MonoBehaviour>()).Where(s => s != null))
        {
            MethodInfo info = script.GetType().GetMethods().FirstOrDefault(m => m.Name == metodo && m.GetParameters().Length == cuenta);
            if (info != null)
            {
                object[] valores = cuenta == 0 ? new object[0] : new object[] { valor(argumento, info.GetParameters()[0].ParameterType) };
                info.Invoke(script, valores);
                return;
            }
        }
        Console.WriteLine("No public method " + metodo + " on " + objetos.First().name);
    }

    private static object valor(string argumento, Type tipo)
    {
        if (tipo == typeof(int))
        {
            // Only int, GameObject and Button parameters are converted; a parameter of any other
            // type gets the raw string.
            return int.Parse(argumento);
        }
        if (tipo == typeof(GameObject) || tipo == typeof(Button))
        {
            GameObject objeto = buscar(argumento);
            return tipo == typeof(Button) ? objeto.GetComponent<Button>() : objeto;
        }
        return argumento;
    }

    private static void mostrar(Transform transform, string sangria)
    {
        GameObject objeto = transform.gameObject;
        // A line reads like botonAyuda active interactable, and each child is indented two more
        // spaces. active here is the object's own flag, not its hierarchy's.
        string linea = sangria + objeto.name + (objeto.activeSelf ? " active" : " inactive");
        Text texto = objeto.GetComponent<Text>();
        Image imagen = objeto.GetComponent<Image>();
        Button boton = objeto.GetComponent<Button>();
        if (texto != null)
        {
            linea += " text \"" + texto.text + "\"";
        }
        if (imagen != null && imagen.sprite != null && imagen.sprite.texture != null)
        {
            linea += " image " + imagen.sprite.texture.name;
        }
        if (boton != null)
        {
            linea += boton.interactable ? " interactable" : " not interactable";
        }
        Console.WriteLine(linea);
        for (int i = 0; i < transform.childCount; i++)
        {
            mostrar(transform.GetChild(i), sangria + "  ");
        }
    }
}

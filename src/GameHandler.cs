using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

/// <summary>
/// Estado compartido del juego: las monedas de la partida, el puntaje (los creditos) y el nivel
/// elegido para jugar.
/// </summary>
public class GameHandler
{
    public static int[] resources = new int[Enum.GetValues(typeof(ResourceType)).Length];
    private static int puntaje = 0;
    private static bool puntajeLeido = false;
    private static string nombreEscena = String.Empty;

    // El puntaje se lee de la partida guardada la primera vez.
    public static int GetPuntaje()
    {
        if (!puntajeLeido)
        {
            string ruta = Application.persistentDataPath + "/resulMzls.dat";
            if (File.Exists(ruta))
            {
                using (FileStream file = File.Open(ruta, FileMode.Open))
                {
                    puntaje = ((PlayerData)new BinaryFormatter().Deserialize(file)).puntaje;
                }
            }
            puntajeLeido = true;
        }
        return puntaje;
    }

    // Suma al puntaje.
    public static void SetPuntaje(int valor)
    {
        SetNuevoValorPuntaje(GetPuntaje() + valor);
    }

    // Reemplaza el puntaje.
    public static void SetNuevoValorPuntaje(int valor)
    {
        puntaje = valor;
        puntajeLeido = true;
    }

    public static void SetNombreEscena(string nombre)
    {
        nombreEscena = nombre;
    }

    public static string GetNombreEscena()
    {
        return nombreEscena;
    }

    // Tras perder se repite el nivel elegido.
    public static string getNombreEscenaPerdida()
    {
        return nombreEscena;
    }

    public static string getNombrePanelCapitulo()
    {
        if (nombreEscena == String.Empty)
        {
            return String.Empty;
        }
        return new Parametros().getPanelCapitulo(nombreEscena);
    }
}

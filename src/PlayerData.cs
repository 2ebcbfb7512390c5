/*
 * A serializable saved-game record; GameHandler's BinaryFormatter read uses only puntaje.
 */
using System;

[Serializable]
public class PlayerData
{
    public int capitulo;
    public string nombreCapitulo;
    public string panel;
    public int puntaje;
    public string lenguaje;
}

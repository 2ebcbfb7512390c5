/*
 * Chooses Spanish or English text, sprite and texture for UI elements from a language code kept in
 * a binary-serialized PlayerData save file in the persistent data path. Start reads the stored
 * code and fills each of the three UI slots whose two variants and target are all assigned.
 * cambiarLenguaje saves a new code and reloads the current scene, so Start runs again with it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

public class LenguajeController : MonoBehaviour {

    public string TextoEspanol;
    public string TextoIngles;
    public Text elementoTexto;

    public Sprite SpriteEspanol;
    public Sprite SpriteIngles;
    public Image elementoSprite;

    public Texture2D ImagenEspanol;
    public Texture2D ImagenIngles;
    public Image elementoImagen;

    /// <summary>
    /// Returned by getIdiomaActual only when no save file exists or the stored record is null.
    /// </summary>
    protected string idiomaActual = "es";

    void Start()
    {
        string idioma = getIdiomaActual ();
        if (TextoEspanol!=null && TextoIngles!=null && elementoTexto!=null) {
            // Any code other than "es" selects the English variant, so an unexpected code falls
            // back to English.
            elementoTexto.text = (idioma=="es")? TextoEspanol : TextoIngles;
        }

        if (SpriteEspanol!=null && SpriteIngles!=null && elementoSprite!=null) {
            elementoSprite.sprite = (idioma=="es")? SpriteEspanol : SpriteIngles ;
        }

        if (ImagenEspanol!=null && ImagenIngles!=null && elementoImagen!=null) {
            elementoImagen.sprite = (idioma=="es")? SpriteUtils.getSprite(ImagenEspanol) : SpriteUtils.getSprite(ImagenIngles) ;
        }

    }

    public void cambiarLenguaje(string codigo)
    {
        idiomaActual = codigo;
        saveIdioma(codigo);
        // Saving must happen before the reload, because the new instance starts with "es" and
        // learns the choice only by reading the file in Start.
        Application.LoadLevel(Application.loadedLevel);
    }

    public string getIdiomaActual() 
    {
        PlayerData data = null;
        if (File.Exists(Application.persistentDataPath + "/resulMzls.dat")) {
            BinaryFormatter bf = new BinaryFormatter ();
            using (FileStream file = File.Open(Application.persistentDataPath + "/resulMzls.dat" , FileMode.Open)) {
                data = (PlayerData) bf.Deserialize(file);
            }
        }
        if (data!=null) {
            idiomaActual = data.lenguaje;
        }
        return idiomaActual;
    }

    public void saveIdioma(string idioma)
    {
        BinaryFormatter bf = new BinaryFormatter ();
        FileStream file;
        PlayerData data = null;
        Parametros obj = new Parametros();        
        if ( File.Exists( Application.persistentDataPath + "/resulMzls.dat" ) ){                
            using (file = File.Open(Application.persistentDataPath + "/resulMzls.dat" , FileMode.Open)) {
                data = (PlayerData) bf.Deserialize(file);
            }
        }
        // An existing record keeps its chapter, panel and score, and only its language changes.
        if ( data != null ){
            if (data.lenguaje != idioma) {
                data.lenguaje = idioma;
            }
        }
        else{
            // With no save file, a fresh record starts at chapter 1 with a score of 0.
            data = new PlayerData ();
            data.capitulo = 1;
            data.nombreCapitulo = "selectorniv";
            data.panel = obj.getPanelCapitulo ( "selectorniv" );
            data.puntaje = 0;
            data.lenguaje = idioma;
        }
        // File.Create truncates any existing file, so the whole record is written again.
        file = File.Create ( Application.persistentDataPath + "/resulMzls.dat" );
        bf.Serialize ( file , data );
        file.Close();
    }

}

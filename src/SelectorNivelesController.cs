/*
 * Sets up the level selector. Load reads saved progress from a binary file, then shows every panel
 * with its background, locks chapter buttons beyond the saved chapter, hides the panels after the
 * saved one, and leaves only the saved panel visible. Start then calls CargarPanel again with the
 * panel name from GameHandler, and that name wins when it is not empty.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

public class SelectorNivelesController : MonoBehaviour
{
    public List<GameObject> paneles;
    public List<Texture2D> fondos;
	public bool 	versionPrueba;
    // Use this for initialization
    void Start()
    {
        string panel = GameHandler.getNombrePanelCapitulo();
        Load();
        CargarPanel(panel);
    }

    public void CargarPanel(string panel)
    {
        // A null or empty name leaves every panel as it is. Otherwise only the panels whose name
        // matches stay active.
        if (panel != null && panel != string.Empty)
        {
            for (int i=0; i < paneles.Count; i++)
            {
                string comparar = paneles[i].name;
                if (comparar == panel)
                {
                    paneles[i].SetActive(true);
                }
                else
                {
                    paneles[i].SetActive(false);
                }
            }
        }

    }

    public void ActivarTodosPaneles()
    {
        for(int i=0; i<paneles.Count; i++)
        {
            Image component = paneles[i].GetComponent<Image>();
            // fondos is read by the same index as paneles, so it needs at least as many entries.
            component.sprite = SpriteUtils.getSprite(fondos[i], component.sprite);
            string panelName = paneles[i].name;

            paneles[i].SetActive(true);
        }
    }

    public void desactivarPaneles(string panel)
    {
        // Walks backwards from the last panel and hides each one until it reaches the named panel.
        // Index 0 is never hidden here. With five panels and "Panel3" at index 2, indices 4 and 3
        // are hidden.
        int indexMenorq = (paneles.Count - 1);
        for(int i=indexMenorq; i>0; i--)
        {
            string name = paneles[i].name;
            if (name != panel)
            {
                paneles[i].SetActive(false);
            }else {
                break;
            }
        }
    }

    public void Load()
    {
        // Se carga la data
        PlayerData data = null;
        // These defaults apply when there is no save file: Panel1 and chapter 1.
        string panel = "Panel1";
        int score = 0;
        int capitulo = 1;
        if (File.Exists(Application.persistentDataPath + "/resulMzls.dat"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            using (FileStream file = File.Open(Application.persistentDataPath + "/resulMzls.dat", FileMode.Open))
            {
                data = (PlayerData)bf.Deserialize(file);
            }
        }
        if (data != null)
        {
            panel = data.panel;
            score = data.puntaje;
            capitulo = data.capitulo;
        }

        // Primero se activan todos los paneles
        ActivarTodosPaneles();
        // Despues se desactivan los capitulos por encima del ultimo logeado
        desactivarCapitulos(capitulo);
        // Luego se desactivan los paneles que estan por encima del logeado
        desactivarPaneles(panel);
        // Por ultimo se carga el panel logeado
        CargarPanel(panel);
    }

    public void desactivarCapitulos(int cap)
    {
		// In the trial version the loop starts at 0 and makes every button interactable. Otherwise
		// it starts at cap+1 and locks buttons, so cap 3 locks c4 through c35 and leaves the lower
		// ones as they were.
		int indexMenorq = (versionPrueba) ? 0 : cap + 1;
		for(int i=indexMenorq; i<=35; i++)
        {
            string btn = "c"+i;
            GameObject instance = GameObject.Find(btn);
            if (instance != null)
            {
                Button component = instance.GetComponent<Button>();
				component.interactable = versionPrueba;
            }
        }

    }
}

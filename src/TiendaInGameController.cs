/*
 * Runs an in-game coin shop. Start hides the message and binds every button under the shop panel
 * to venderCoins, passing the button's own name, which holds its price and coin amount. A sale
 * goes through only when the current score covers the price. The score then drops by the price and
 * the coin resource rises by the coin amount. Either way a localized message appears, and a
 * coroutine hides it two seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System;


public class TiendaInGameController : MonoBehaviour
{
    public GameObject 	panelTiendaInGame;
    public GameObject panelPrincipal;
    
    public GameObject mensajeNoCreditos;
    
    public Button closePanelButton;


    public void Start()
    {
        mensajeNoCreditos.SetActive(false);
        agregarAccionesCoins();
        
    }
  
    private void agregarAccionesCoins()
    {
        UnityEngine.Events.UnityAction accionClosePanel = delegate
        {
            closePanel(panelPrincipal);
        };
        closePanelButton.onClick.AddListener(accionClosePanel);
        
        Button[] botonesCoins = panelTiendaInGame.GetComponentsInChildren<Button>();
		
        for (int i = 0; i < botonesCoins.Length; i++)
        {
            // The name is copied into a local on each pass, so each closure keeps its own button's
            // name.
            string nombre = botonesCoins[i].name;
            UnityEngine.Events.UnityAction accionPaneles = delegate
            {
               venderCoins(nombre);
            };
            botonesCoins[i].onClick.AddListener(accionPaneles);
        }
    }

    /// <summary>
    /// Restores normal game speed, undoing a slowdown such as the one the pause menu applies.
    /// </summary>
    public void closePanel(GameObject panel)
    {
        Debug.Log("Va a a cerrar " + panel.name);
        panel.SetActive(false);
        Time.timeScale = 1.0f;
    }

    public void venderCoins(string datos)
    {
        // datos = precio - coins
        Debug.Log("Los datos: " + datos);

        // The name must read "price-coins", so "500-1200" gives a price of 500 and 1200 coins. Any
        // other number of parts is only logged. Convert.ToInt16 throws on text that is not a
        // number or lies outside -32768 to 32767.
        string[] valor = datos.Split("-".ToCharArray());
        if (valor.Length == 2)
        {

            int precio = Convert.ToInt16(valor[0]);
            int coins = Convert.ToInt16(valor[1]);
            int puntajeActual = GameHandler.GetPuntaje();
            Debug.Log("Precio: " + valor[0]);
            Debug.Log("Coins: " + valor[1]);
            Debug.Log("Coins Actual: " + GameHandler.resources[(int)ResourceType.Coin].ToString());
            Debug.Log("Puntaje Actual: " + GameHandler.GetPuntaje());
            LenguajeController lenguajeCtrl = new LenguajeController();
            string idioma = lenguajeCtrl.getIdiomaActual();
            // With a score of 800 and a price of 500, the score becomes 300 and coins rise by
            // 1200.
            if(puntajeActual >= precio)
            {
                puntajeActual -= precio;
                GameHandler.SetNuevoValorPuntaje(puntajeActual);
                GameHandler.resources[(int)ResourceType.Coin] = GameHandler.resources[(int)ResourceType.Coin] + coins;
                mensajeNoCreditos.GetComponent<Text>().text = (idioma == "es") ? "Gracias por tu compra" : "Thanks for your purchase";
            }else
            {
                mensajeNoCreditos.GetComponent<Text>().text = (idioma == "es") ? "No tienes créditos suficientes para realizar la compra" : "You do not have enough credit to make the purchase";
            }
            // Stopping first restarts the timer, so a second purchase within two seconds still
            // gets a full two seconds of display.
            StopCoroutine("mostrarMensaje");
            StartCoroutine("mostrarMensaje");
            Debug.Log("Nuevo Coins Actual: " + GameHandler.resources[(int)ResourceType.Coin].ToString());
            Debug.Log("Nuevo Puntaje Actual: " + GameHandler.GetPuntaje());
        }else
        {
            Debug.Log("No se configuro correctamente");
        }
        
    }

    public IEnumerator mostrarMensaje()
    {
        mensajeNoCreditos.SetActive(true);
        // The first two-second wait hides the message, and the later passes only set it hidden
        // again.
        for (int i = 0; i < 6; i++)
        {
            Debug.Log("entra");
            yield return new WaitForSeconds(2);
            Debug.Log("a los 2 seg");
            mensajeNoCreditos.SetActive(false);
        }
        
    }
}

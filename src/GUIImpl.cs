/*
 * Closes a panel and sets game time back to normal speed. Builds a defender tower only when the
 * coins in GameHandler.resources cover the price that Parametros gives for it.
 */
using UnityEngine;

public class GUIImpl
{
    public void closePanel(GameObject panel)
    {
        Debug.Log("Va a a cerrar " + panel.name);
        panel.SetActive(false);
        Time.timeScale = 1.0f;
    }

    // Construye la torre del defensor si las monedas alcanzan para su precio.
    public static void crearTorre(int id)
    {
        Parametros param = new Parametros();
        // The price key is the id followed by -precio, so id 3 reads 3-precio. A value that is not
        // a whole number makes int.Parse throw before any coins are spent.
        int precio = int.Parse(param.getPersonajeInfo(id + "-precio"));
        if (GameHandler.resources[(int)ResourceType.Coin] >= precio)
        {
            GameHandler.resources[(int)ResourceType.Coin] -= precio;
            GameObject torre = new GameObject("Torre" + id);
            Debug.Log("Se construye la torre: " + torre.name);
        }
        else
        {
            Debug.Log("No tiene monedas suficientes para la torre " + id);
        }
    }
}

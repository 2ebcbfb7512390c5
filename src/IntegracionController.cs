/*
 * Unlocks the armour achievements. Each public method takes its medal's ID from Parametros and
 * hands it to the platform's game-services client, then logs whether the callback reports success.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

/// <summary>
/// Desbloquea los logros de las armaduras en los servicios de juego de la plataforma.
/// </summary>
public class IntegracionController : MonoBehaviour
{
    private Parametros param = new Parametros();

    public void desbloquearLogroHierro()
    {
        desbloquearLogro(param.getMedallaHierro());
    }

    public void desbloquearLogroAcero()
    {
        desbloquearLogro(param.getMedallaAcero());
    }

    public void desbloquearLogroTitanio()
    {
        desbloquearLogro(param.getMedallaTitanio());
    }

    public void desbloquearLogroPlata()
    {
        desbloquearLogro(param.getMedallaPlata());
    }

    public void desbloquearLogroBronce()
    {
        desbloquearLogro(param.getMedallaBronce());
    }

    public void desbloquearLogroOro()
    {
        desbloquearLogro(param.getMedallaOro());
    }

    private void desbloquearLogro(string idLogro)
    {
        // A client is fetched from the factory on every unlock, and none is kept between calls.
        IPlayGamesClient cliente = PlayGamesClientFactory.GetPlatformPlayGamesClient();
        cliente.UnlockAchievement(idLogro, (bool exito) => {
            Debug.Log("Logro " + idLogro + (exito ? " desbloqueado" : " no desbloqueado"));
        });
    }
}

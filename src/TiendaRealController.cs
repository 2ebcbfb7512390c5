/*
 * Keeps one persistent instance that links the Soomla store to the game. On Android or iOS it
 * initializes the store and listens for market purchases. Each purchase maps its item id to a coin
 * amount, credits it through GameHandler.SetPuntaje, writes the score into the shared save file,
 * and reloads the scene. comprar starts a purchase, and most of the string-message handlers only
 * log.
 */
using UnityEngine;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using Soomla;
using Soomla.Store;
using Soomla.Store.Example;
using System.Collections.Generic;


public class TiendaRealController : MonoBehaviour
{

    /// <summary>
    /// Id of the last credited item. A purchase with the same id as the one before it is not
    /// credited again.
    /// </summary>
    private string tempo;
    static private TiendaRealController instance = null;
    private Parametros param = new Parametros();
    void Awake()
    {
        // The first instance survives scene loads. Any later one removes this component but leaves
        // its GameObject in place.
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(this.gameObject);
        }
        else
        {
            DestroyObject(this);
        }
    }

    void Start()
    {
        tempo = string.Empty;
        Debug.Log("entra en start en tienda");
        // On other platforms, such as the editor, the store is not initialized and no purchase
        // event is subscribed.
        if (RuntimePlatform.Android == Application.platform || RuntimePlatform.IPhonePlayer == Application.platform)
        {
            SoomlaStore.Initialize(new MuffinRushAssets());
            StoreEvents.OnMarketPurchase += onMarketPurchase;
        }
    }

    public void onMarketPurchase(PurchasableVirtualItem pvi, string payload, Dictionary<string, string> extra)
    {
        Debug.Log("SOOMLA onMarketPurchase pvi.ItemId tienda " + pvi.ItemId);
        Debug.Log("SOOMLA onMarketPurchase payload tienda " + payload);
        string itemId = pvi.ItemId;
        int coins = 0;
        // Ids not listed here leave coins at 0.
        switch (itemId)
        {
            case "paquete_uno":
                coins = 2000;
                break;
            case "paquete_dos":
                coins = 3200;
                break;
            case "paquete_tres":
                coins = 6000;
                break;
            case "pauquete_cuatro":
                coins = 12000;
                break;
            case "paquete_cinco":
                coins = 25000;
                break;
        }
        // Buying paquete_uno twice in a row credits 2000 only once, while buying paquete_dos in
        // between credits both purchases.
        if (itemId != tempo)
        {
            tempo = itemId;
            GameHandler.SetPuntaje(coins);
            saveCompra();
            // The reload comes after saving, so the reloaded scene reads the updated score.
            Application.LoadLevel(Application.loadedLevel);
        }
    }
    public void saveCompra()
    {
        BinaryFormatter formatter = new BinaryFormatter();
        FileStream file;
        PlayerData data = null;
        int score = 0;
        int capitulo = 1;
        string panel = string.Empty;
        int switchStatus = 0;
        if(File.Exists(Application.persistentDataPath + "/resulMzls.dat")){
            using (file = File.Open(Application.persistentDataPath + "/resulMzls.dat", FileMode.Open))
            {
                data = (PlayerData)formatter.Deserialize(file);
            }
        }

        // An existing save keeps its chapter and panel and only updates the score. Otherwise a new
        // record starts at chapter 1 with the selector's panel.
        if (data != null)
        {
            data.puntaje = GameHandler.GetPuntaje();
        }
        else
        {
            data = new PlayerData();
            data.capitulo = 1;
            data.nombreCapitulo = "selectorniv";
            data.panel = param.getPanelCapitulo("selectorniv");
            data.puntaje = GameHandler.GetPuntaje();
        }
        // File.Create overwrites the whole save file with the updated record.
        file = File.Create(Application.persistentDataPath + "/resulMzls.dat");
        formatter.Serialize(file, data);
        file.Close();
    }

	public void onSoomlaStoreInitialized() {
		Debug.Log ("Inicializa desde tienda");

        if (StoreInfo.Currencies.Count > 0)
        {
            try
            {
                // Gives 4000 of the first defined currency, and a missing item is only logged.
                StoreInventory.GiveItem(StoreInfo.Currencies[0].ItemId, 4000);
                SoomlaUtils.LogDebug("SOOMLA ExampleEventHandler", "Currency balance:" + StoreInventory.GetItemBalance(StoreInfo.Currencies[0].ItemId));
            }
            catch (VirtualItemNotFoundException e)
            {
                SoomlaUtils.LogError("SOOMLA ExampleEventHandler", e.Message);
            }
        }

    }

    public void OnMarketPurchaseStarted(PurchasableVirtualItem pvi, string payload, Dictionary<string, string> extra) {
		Debug.Log ("Inicializa OnMarketPurchaseStarted desde tienda");
	}
	
	public void comprar(string itemId) {
		Debug.Log ("comprar desde tienda");
		try {
			Debug.Log("este es el ID a comprar" + itemId);
			// Errors from BuyItem are logged and swallowed, so the caller gets no failure signal.
			StoreInventory.BuyItem(itemId);
		} catch (Exception e) {
			Debug.LogError("SOOMLA/UNITY " + e.Message);
		}
	}
	
	public void onItemPurchased(string message, bool alsoPush) {
		Debug.Log("SOOMLA/UNITY onItemPurchased tienda:" + message);
		
	}
	
	public void onItemPurchaseStarted(string message) {
		onItemPurchaseStarted(message, false);
	}
	
	public void onItemPurchaseStarted(string message, bool alsoPush) {
		Debug.Log("SOOMLA/UNITY onItemPurchaseStarted tienda:" + message);
	}
	
	public void onMarketPurchase(string message) {
        Debug.Log("SOOMLA/UNITY onMarketPurchase desde tienda real:" + message);
        string itemId = string.Empty;
        int coins = 0;
        JSONObject purchaseJSON = new JSONObject(message);
        // The coin amount worked out below stays local to this handler.
        itemId = purchaseJSON["itemId"].str;
        switch (itemId)
        {
            case "paquete_uno":
                coins = 2000;
                break;
            case "paquete_dos":
                coins = 3200;
                break;
            case "paquete_tres":
                coins = 6000;
                break;
            case "pauquete_cuatro":
                coins = 12000;
                break;
            case "paquete_cinco":
                coins = 25000;
                break;
        }
    }
	
	public void onMarketPurchaseStarted(string message) {
		Debug.Log("SOOMLA/UNITY onMarketPurchaseStarted tineda: " + message);
    }

	public void onMarketRefund(string message) {
		Debug.Log("SOOMLA/UNITY onMarketRefund tienda:" + message);
		
	}
	
	public void onRestoreTransactionsFinished(string message) {
		Debug.Log("SOOMLA/UNITY onRestoreTransactionsFinished tienda:" + message);
	}
	
	public void onRestoreTransactionsStarted(string message) {
		Debug.Log("SOOMLA/UNITY onRestoreTransactionsStarted tienda");
	}
	
	public void onMarketItemsRefreshStarted(string message) {
		Debug.Log("SOOMLA/UNITY onMarketItemsRefreshStarted tienda");
	}
	
	public void onMarketItemsRefreshFinished(string message) {
		Debug.Log("SOOMLA/UNITY onMarketItemsRefreshFinished tienda: " + message);
	}
	
	public void onUnexpectedErrorInStore(string message) {
		onUnexpectedErrorInStore(message, false);
	}
	
	public void onUnexpectedErrorInStore(string message, bool alsoPush) {
		Debug.Log("SOOMLA/UNITY onUnexpectedErrorInStore tienda");
	}
}

// Stand-in for the in-app store (a billing service, not rebuilt here): it knows the currency and
// packs of the assets it was initialized with, keeps their balances, and answers every purchase
// unpaid. Only a test's own call may set it to paid.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Soomla
{
    public static class SoomlaUtils
    {
        public static void LogDebug(string tag, string message)
        {
            Debug.Log(tag + " " + message);
        }

        public static void LogError(string tag, string message)
        {
            Debug.LogError(tag + " " + message);
        }
    }
}

namespace Soomla.Store
{
    public interface IStoreAssets
    {
        VirtualCurrency[] GetCurrencies();

        PurchasableVirtualItem[] GetCurrencyPacks();
    }

    public class VirtualCurrency
    {
        public VirtualCurrency(string itemId)
        {
            ItemId = itemId;
        }

        public string ItemId { get; private set; }
    }

    public class PurchasableVirtualItem
    {
        public PurchasableVirtualItem(string itemId)
        {
            ItemId = itemId;
        }

        public string ItemId { get; private set; }
    }

    public class VirtualItemNotFoundException : Exception
    {
        public VirtualItemNotFoundException(string itemId) : base("The store has no item with id " + itemId)
        {
        }
    }

    public static class StoreInfo
    {
        public static List<VirtualCurrency> Currencies = new List<VirtualCurrency>();
        internal static List<PurchasableVirtualItem> Packs = new List<PurchasableVirtualItem>();
    }

    public static class SoomlaStore
    {
        public static void Initialize(IStoreAssets storeAssets)
        {
            StoreInfo.Currencies = storeAssets.GetCurrencies().ToList();
            StoreInfo.Packs = storeAssets.GetCurrencyPacks().ToList();
            // Balances restart at zero on every Initialize in this stub, while Soomla keeps them
            // in its storage between runs.
            StoreInventory.balances.Clear();
            foreach (string itemId in StoreInfo.Currencies.Select(c => c.ItemId).Concat(StoreInfo.Packs.Select(p => p.ItemId)))
            {
                StoreInventory.balances[itemId] = 0;
            }
        }
    }

    public static class StoreEvents
    {
        public static Action<PurchasableVirtualItem, string, Dictionary<string, string>> OnMarketPurchase = delegate { };
    }

    public static class StoreInventory
    {
        internal static readonly Dictionary<string, int> balances = new Dictionary<string, int>();
        internal static bool paid;

        public static void BuyItem(string itemId)
        {
            PurchasableVirtualItem pack = StoreInfo.Packs.Find(p => p.ItemId == itemId);
            if (pack == null)
            {
                throw new VirtualItemNotFoundException(itemId);
            }
            if (!paid)
            {
                // An unpaid purchase throws here. Soomla does not throw; it reports a cancelled or
                // failed market purchase through StoreEvents.
                throw new InvalidOperationException("The purchase of " + itemId + " was not paid");
            }
            // The handler runs inside BuyItem and no balance changes. In Soomla the event comes
            // later, once the market answers, and the pack's currency is given by Soomla itself.
            StoreEvents.OnMarketPurchase(pack, string.Empty, new Dictionary<string, string>());
        }

        public static void GiveItem(string itemId, int amount)
        {
            balances[Known(itemId)] += amount;
        }

        public static int GetItemBalance(string itemId)
        {
            return balances[Known(itemId)];
        }

        private static string Known(string itemId)
        {
            if (!balances.ContainsKey(itemId))
            {
                throw new VirtualItemNotFoundException(itemId);
            }
            return itemId;
        }
    }
}

namespace Soomla.Store.Example
{
    // The game's store assets: its coin currency and the five coin packs.
    public class MuffinRushAssets : IStoreAssets
    {
        public VirtualCurrency[] GetCurrencies()
        {
            return new VirtualCurrency[] { new VirtualCurrency("monedas") };
        }

        public PurchasableVirtualItem[] GetCurrencyPacks()
        {
            return new string[] { "paquete_uno", "paquete_dos", "paquete_tres", "pauquete_cuatro", "paquete_cinco" }
                .Select(id => new PurchasableVirtualItem(id)).ToArray();
        }
    }
}

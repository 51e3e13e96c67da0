/*
 * Loads the closet item catalogue from a CSV resource, loads the save data, and connects to the
 * store. The store controller is null until OnInitialized arrives, and isPurchaseable reports
 * exactly that. Purchase keeps the item and both callbacks in fields, and the store's callbacks
 * then use them. ProcessPurchase records the item in SaveData and then calls the success callback.
 * A new Purchase replaces the previous pending one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;

namespace SelmeLio
{
    /// <summary>
    /// The shop's boot object: reads the item catalogue, and buys items through the store. A purchase
    /// that the store takes is recorded in SaveData before onSuccess is called.
    /// </summary>
    public class Purchaser : MonoBehaviour, IStoreListener
    {
        private const string TargetFile = "Closet/ItemData";

        public static Purchaser singleton { get; private set; }
        /// <summary>クローゼットのアイテムが全部生成されたら true</summary>
        public static bool isLoadItemCompleted;

        /// <summary>
        /// The catalogue in file order; the accessors return copies or single items, never this
        /// list itself.
        /// </summary>
        private readonly List<ItemData> itemDatas = new List<ItemData>();
        /// <summary>
        /// Stays null until the store calls OnInitialized; Purchase before then throws.
        /// </summary>
        private IStoreController storeController;

        /// <summary>
        /// The pending purchase; each call to Purchase overwrites it.
        /// </summary>
        private ItemData purchasingItem;
        private Action onPurchaseSuccess;
        private Action<PurchaseFailureReason> onPurchaseFailed;

        private void Awake()
        {
            singleton = this;
            DontDestroyOnLoad(gameObject);
            // The catalogue is read first, then the save data, and only then does store
            // initialization begin.
            LoadItemData();
            SaveData.Load();
            UnityPurchasing.Initialize(this);
        }

        /// <summary>
        /// カタログ（id,kind,name,price,description,bundle,default,hidden,alarm slot）を読む
        /// </summary>
        private void LoadItemData()
        {
            // A missing resource makes Resources.Load return null, and .text then throws.
            using (var reader = new StringReader(Resources.Load<TextAsset>(TargetFile).text))
            {
                // The first line is a header row and is skipped.
                reader.ReadLine();

                string text;
                // Each line is split on every comma, so no field may contain a comma.
                while ((text = reader.ReadLine()) != null)
                {
                    var line = text.Split(',');
                    ItemData itemData;
                    // The kind column chooses the subclass: costume, alarm, or anything else as a
                    // voice set.
                    switch (line[1])
                    {
                        case "costume":
                            // Sprites are named from the id, so an item with id X gets X_picture
                            // here and X_icon below.
                            itemData = new Costume { live2DSprite = new Sprite(line[0] + "_picture") };
                            break;
                        case "alarm":
                            // Only alarm rows need the ninth column; int.Parse throws if it is not
                            // a number.
                            itemData = new AlarmVoice { slotIndex = int.Parse(line[8]) };
                            break;
                        default:
                            itemData = new VoiceSet();
                            break;
                    }
                    itemData.itemID = line[0];
                    itemData.itemName = line[2];
                    // The price must be an integer, or int.Parse throws and stops loading.
                    itemData.price = int.Parse(line[3]);
                    itemData.description = line[4];
                    itemData.bundleId = line[5];
                    // bool.Parse accepts true or false in any letter case; anything else throws.
                    itemData.isDefaultItem = bool.Parse(line[6]);
                    itemData.HiddenItem = bool.Parse(line[7]);
                    itemData.IconSprite = new Sprite(line[0] + "_icon");
                    itemDatas.Add(itemData);
                }
            }
        }

        public List<ItemData> GetAllItemData()
        {
            // Returns a new list, so callers can change it without touching the catalogue.
            return new List<ItemData>(itemDatas);
        }

        public List<T> GetAllItemDataByType<T>() where T : ItemData
        {
            return itemDatas.OfType<T>().ToList();
        }

        public ItemData GetItemData(string itemID)
        {
            // Returns null when no item has this id.
            return itemDatas.Find(x => x.itemID == itemID);
        }

        /// <summary>ストアに接続できているか</summary>
        public bool isPurchaseable()
        {
            return storeController != null;
        }

        public void Purchase(ItemData itemData, Action onSuccess, Action<PurchaseFailureReason> onFailed)
        {
            purchasingItem = itemData;
            onPurchaseSuccess = onSuccess;
            onPurchaseFailed = onFailed;
            // The item id is used as the store's product id.
            storeController.InitiatePurchase(itemData.itemID);
        }

        public void OnInitialized(IStoreController controller)
        {
            storeController = controller;
        }

        public void ProcessPurchase(string productId)
        {
            // The pending item is recorded, not one looked up from productId, so this relies on
            // Purchase having set it.
            SaveData.Inventory.AddPurchasedItem(purchasingItem);
            onPurchaseSuccess?.Invoke();
        }

        public void OnPurchaseFailed(string productId, PurchaseFailureReason reason)
        {
            onPurchaseFailed?.Invoke(reason);
        }
    }
}

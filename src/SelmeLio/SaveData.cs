/*
 * Keeps the player's inventory (unlocked alarm-voice slot, worn costume, purchased and downloaded
 * item IDs) in static fields and mirrors them to a text file. Load empties the fields and refills
 * them from the file, matching each line's first comma-separated piece to a key. Every Inventory
 * method that changes data ends by calling Save, which rewrites the whole file from the fields.
 * Inventory's lookups resolve IDs through Purchaser.singleton, so that object must exist before
 * GetPurchasedItemData or GetActiveCostume runs.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace SelmeLio
{
    /// <summary>
    /// The player's data kept across runs, in a plain file under Application.persistentDataPath with
    /// one "key,value" line per entry.
    /// </summary>
    public static class SaveData
    {
        private const string FileName = "Inventory.csv";

        private static string FilePath => Path.Combine(Application.persistentDataPath, FileName);

        /// <summary>
        /// ファイルから読み直す（Purchaserの起動時）
        /// </summary>
        public static void Load()
        {
            // Resetting first means entries from an earlier load never survive a reload. When the
            // file is missing, the defaults stay: slot 0, no costume and empty lists.
            Inventory.unlockedAlarmVoiceIndex = 0;
            Inventory.activeCostumeID = null;
            Inventory.purchasedItemIDs.Clear();
            Inventory.downloadedItemIDs.Clear();
            if (!File.Exists(FilePath))
            {
                return;
            }
            foreach (var text in File.ReadAllLines(FilePath))
            {
                // Only pieces 0 and 1 are read, so "purchased,abc" adds "abc". Keys that match no
                // case, including the empty key of a blank line, are skipped.
                var line = text.Split(',');
                switch (line[0])
                {
                    // int.Parse throws on a value that is not an integer, which stops the load
                    // part-way through.
                    case "unlockedAlarmVoiceIndex": Inventory.unlockedAlarmVoiceIndex = int.Parse(line[1]); break;
                    case "activeCostume": Inventory.activeCostumeID = line[1]; break;
                    // Load does not remove duplicates, so an ID repeated in the file is added
                    // twice here.
                    case "purchased": Inventory.purchasedItemIDs.Add(line[1]); break;
                    case "downloaded": Inventory.downloadedItemIDs.Add(line[1]); break;
                }
            }
        }

        /// <summary>
        /// Writes the slot line always, the costume line only when a costume is set, then one line
        /// per ID in list order. For example, slot 2, costume "c1" and purchased ["a"] give three
        /// lines. WriteAllLines replaces the file, so earlier contents are dropped.
        /// </summary>
        private static void Save()
        {
            var lines = new List<string> { "unlockedAlarmVoiceIndex," + Inventory.unlockedAlarmVoiceIndex };
            if (Inventory.activeCostumeID != null)
            {
                lines.Add("activeCostume," + Inventory.activeCostumeID);
            }
            Inventory.purchasedItemIDs.ForEach(x => lines.Add("purchased," + x));
            Inventory.downloadedItemIDs.ForEach(x => lines.Add("downloaded," + x));
            File.WriteAllLines(FilePath, lines);
        }

        /// <summary>
        /// 持っているアイテム、着ている衣装、解放したアラームボイス枠、ダウンロードしたデータ
        /// </summary>
        public static class Inventory
        {
            /// <summary>アラームボイスはこの枠番号まで解放されている</summary>
            public static int unlockedAlarmVoiceIndex;
            /// <summary>
            /// Null means no costume has been chosen, and GetActiveCostume then falls back to the
            /// default costume.
            /// </summary>
            internal static string activeCostumeID;
            internal static readonly List<string> purchasedItemIDs = new List<string>();
            internal static readonly List<string> downloadedItemIDs = new List<string>();

            /// <summary>
            /// 持っているアイテムを返す。買っていなければ null。デフォルトアイテムと、解放された枠のアラームボイスは持っている扱い
            /// </summary>
            public static T GetPurchasedItemData<T>(string itemID) where T : ItemData
            {
                // The "as T" cast gives null for an item of a type other than T, so it counts as
                // not owned.
                var itemData = Purchaser.singleton.GetItemData(itemID) as T;
                if (itemData == null)
                {
                    return null;
                }
                if (itemData.isDefaultItem || purchasedItemIDs.Contains(itemID))
                {
                    return itemData;
                }
                // Alarm voices are never recorded by ID. A voice counts as owned when its slot is
                // at or below the counter: with the counter at 2, a voice with GetSlotIndex 2 is
                // owned and one with 3 is not.
                if (itemData is AlarmVoice alarmVoice && alarmVoice.GetSlotIndex <= unlockedAlarmVoiceIndex)
                {
                    return itemData;
                }
                return null;
            }

            /// <summary>
            /// 着ている衣装。まだ選んでいなければデフォルトの衣装
            /// </summary>
            public static Costume GetActiveCostume()
            {
                // A stored ID that no longer resolves to a Costume gives null here, not the
                // default costume.
                if (activeCostumeID != null)
                {
                    return Purchaser.singleton.GetItemData(activeCostumeID) as Costume;
                }
                // Returns the first default costume, or null if none is marked default.
                return Purchaser.singleton.GetAllItemDataByType<Costume>().Find(x => x.isDefaultItem);
            }

            public static void SetActiveCostume(string itemID)
            {
                activeCostumeID = itemID;
                Save();
            }

            /// <summary>
            /// 購入を記録する。アラームボイスの購入は次の枠を解放する
            /// </summary>
            public static void AddPurchasedItem(ItemData itemData)
            {
                if (itemData is AlarmVoice)
                {
                    // Every alarm-voice purchase raises the counter by one, even for the same
                    // item, and adds nothing to purchasedItemIDs.
                    unlockedAlarmVoiceIndex++;
                }
                else if (!purchasedItemIDs.Contains(itemData.itemID))
                {
                    purchasedItemIDs.Add(itemData.itemID);
                }
                Save();
            }

            public static void DownloadItemData(string itemID)
            {
                // The check keeps each ID once, but Save still runs even when nothing changed.
                if (!downloadedItemIDs.Contains(itemID))
                {
                    downloadedItemIDs.Add(itemID);
                }
                Save();
            }
        }
    }
}

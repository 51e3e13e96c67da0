using UnityEngine;

namespace SelmeLio
{
    /// <summary>
    /// One item of the closet shop, as the catalogue (Resources/Closet/ItemData) lists it.
    /// </summary>
    public class ItemData
    {
        public string itemID;
        public string itemName;
        public int price;
        public string description;
        public string bundleId;
        /// <summary>最初から持っているアイテム</summary>
        public bool isDefaultItem;
        /// <summary>ショップに並べないアイテム（例　テスト用のボイス）</summary>
        public bool HiddenItem;
        public Sprite IconSprite;
    }

    /// <summary>キャラクターの衣装</summary>
    public class Costume : ItemData
    {
        public Sprite live2DSprite;
    }

    /// <summary>
    /// A voice for an alarm slot; the closet lists it once its slot is unlocked.
    /// </summary>
    public class AlarmVoice : ItemData
    {
        public int slotIndex;
        public int GetSlotIndex => slotIndex;
    }

    /// <summary>キャラクターのボイスセット</summary>
    public class VoiceSet : ItemData
    {
    }
}

/*
 * Serializable save records. GameData takes the player's email, gender and a timestamp from
 * PlayerPrefs and keeps other entries as two parallel lists of keys and JSON strings, since
 * JsonUtility cannot serialize a Dictionary. fullGameData wraps one GameData with creation and
 * update times, the active scene, the PlayerPrefs save id and the platform name. Both UpdateDatas
 * methods refresh these fields from the current state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MoreMountains.Tools
{
    [Serializable]
    public class fullGameData
    {
        public string created_at;
        public string updated_at;
        public bool send_zoho;
        public string id;
        public string scene;        // scene name
        public string save_id;      // player save id
        public string device;       // device type on which record created
        public GameData game_save;
        public fullGameData() {}

        public fullGameData(GameData game_save)
        {
            // This runs before game_save is assigned, so a new record gets both timestamps at
            // once.
            UpdateDatas();
            this.game_save = game_save;
            save_id = PlayerPrefs.GetString("saveId");
        }

        public void UpdateDatas()
        {
            // Only set created_at once
            if (string.IsNullOrEmpty(created_at))
            {
                // The "o" round-trip format keeps the time zone offset, so the text parses back to
                // the same moment.
                created_at = DateTime.Now.ToString("o");
            }

            // Always update updated_at
            updated_at = DateTime.Now.ToString("o");
            // Every refresh sets the flag back to false, even when it was true.
            send_zoho = false;
            scene = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
            save_id = PlayerPrefs.GetString("saveId");
            device = Application.platform.ToString();
        }
    }

    [Serializable]
    public class GameData
    {
        public string email;
        public string dateTime;
        /// <summary>
        /// UpdateDatas overwrites this with PlayerPrefs "LastGender", or 0 when that key is
        /// missing. So 3 remains only when UpdateDatas never runs, as with the parameterless
        /// constructor.
        /// </summary>
        public int genderId = 3;
        public string equippedOutfitId;
        public List<string> ownedOutfitIds = new List<string>();
        public string bestShoeItemId;
        public int bestShoeLevel;
        public float bestShoeRunSpeed;
        public float bestShoeRunAnimationSpeedMultiplier;

        public List<string> keys = new List<string>();
        public List<string> jsonValues = new List<string>();

        public GameData() { }

        /// <summary>
        /// Each value goes through JsonUtility.ToJson, so it must be an object JsonUtility can
        /// serialize for its fields to survive.
        /// </summary>
        public GameData(Dictionary<string, object> dict)
        {
            // convert dictionary to lists
            foreach (var kvp in dict)
            {
                keys.Add(kvp.Key);
                // Index i of keys always pairs with index i of jsonValues.
                jsonValues.Add(JsonUtility.ToJson(kvp.Value));
            }

            UpdateDatas();
        }

        public void UpdateDatas()
        {
            email = PlayerPrefs.GetString("UserEmail", "No Email");
            dateTime = DateTime.Now.ToString("o");
            genderId = PlayerPrefs.GetInt("LastGender", 0);
        }

        /// <summary>
        /// This appends without checking for an existing key, so a duplicate key gives two entries.
        /// </summary>
        public void SetData(string key, string jsonValue)
        {
            keys.Add(key);
            jsonValues.Add(jsonValue);
        }

        public DateTime GetParsedDate()
        {
            if (string.IsNullOrWhiteSpace(dateTime))
                return DateTime.MinValue;

            // DateTime.Parse throws on text it cannot read. Null or blank text gives
            // DateTime.MinValue.
            return DateTime.Parse(dateTime);
        }

        /// <summary>
        /// Each key gets its value's JSON, which the caller reads back into the value's own type
        /// with JsonUtility.FromJson: JsonUtility makes no plain object.
        /// </summary>
        public Dictionary<string, object> ToDictionary()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();

            for (int i = 0; i < keys.Count; i++)
            {
                // With duplicate keys, the indexer overwrites, so the later entry wins.
                dict[keys[i]] = jsonValues[i];
            }

            return dict;
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using GCGame.Table;

namespace GCGame
{
    /// <summary>
    /// Static helpers shared by the game: dictionary text, professions, scenes, files and hashes.
    /// </summary>
    public class Utils
    {
        public class Text
        {
            public static string Format(string format, params object[] args)
            {
                return string.Format(format, args);
            }

            // Dynamic-font glyphs can be lost when the font texture is rebuilt; every ticked label
            // is laid out and redrawn again.
            public static void FixBrokenWord()
            {
                CustomTick<UIRect>.UIRectInstace.OnResizeUpdate();
            }
        }

        private static bool s_TodaySigned;
        private static readonly List<int> s_PressedKeys = new List<int>();

        public static string GetDicByID(int id, params object[] args)
        {
            return StrDictionary.GetClientDictionaryString(id, args);
        }

        // Player role-attribute rows name the profession they create.
        public static GlobalDefine.Profession GetProfessionID(int roleAttrId)
        {
            Tab_RoleAttr roleAttr = TableManager.GetRoleAttrByID(roleAttrId, 0);
            return roleAttr == null ? GlobalDefine.Profession.PROFESSION_INVALID : (GlobalDefine.Profession)roleAttr.Profession;
        }

        public static int GetRoleModelIdFromRoleAttrId(int roleAttrId)
        {
            Tab_RoleAttr roleAttr = TableManager.GetRoleAttrByID(roleAttrId, 0);
            return roleAttr == null ? -1 : roleAttr.ModelId;
        }

        // Male and female professions of one school share its School number.
        public static int GetSchoolIDByProfessionID(int professionId)
        {
            switch ((GlobalDefine.Profession)professionId)
            {
                case GlobalDefine.Profession.PROFESSION_NVJIANKE: return (int)GlobalDefine.School.SCHOOL_JIANKE;
                case GlobalDefine.Profession.PROFESSION_NANSANXIAN: return (int)GlobalDefine.School.SCHOOL_SANXIAN;
                case GlobalDefine.Profession.PROFESSION_NVLISHI: return (int)GlobalDefine.School.SCHOOL_LISHI;
                case GlobalDefine.Profession.PROFESSION_NANYOUXIA: return (int)GlobalDefine.School.SCHOOL_YOUXIA;
                case GlobalDefine.Profession.PROFESSION_NANWUZUN:
                case GlobalDefine.Profession.PROFESSION_NVWUZUN: return (int)GlobalDefine.School.SCHOOL_WUZUN;
                case GlobalDefine.Profession.PROFESSION_NANFEIYU:
                case GlobalDefine.Profession.PROFESSION_NVFEIYU: return (int)GlobalDefine.School.SCHOOL_FEIYU;
                case GlobalDefine.Profession.PROFESSION_NANQUANSHI:
                case GlobalDefine.Profession.PROFESSION_NVQUANSHI: return (int)GlobalDefine.School.SCHOOL_QUANSHI;
                default: return professionId <= (int)GlobalDefine.Profession.PROFESSION_YOUXIA ? professionId : (int)GlobalDefine.School.SCHOOL_INVALID;
            }
        }

        public static string GetProfessionName(int professionId)
        {
            Tab_Profession profession = TableManager.GetProfessionByID(professionId, 0);
            return profession == null ? string.Empty : profession.Name;
        }

        // An item's RoleLimit is a profession pair (PlayerCombination row); 0 means any profession.
        public static bool CanBeUsedForProfession(int roleLimit, int professionId)
        {
            return roleLimit == 0 || roleLimit == GlobalFunction.GetProfessionTypeByProfessionID(professionId);
        }

        public static string GetProfessionNameForEquipItem(int roleLimit)
        {
            Tab_PlayerCombination combination = TableManager.GetPlayerCombinationByID(roleLimit, 0);
            if (combination == null)
            {
                return string.Empty;
            }
            string[] professions = combination.Combination.Split('*');
            List<string> names = new List<string>();
            for (int i = 0; i < professions.Length; ++i)
            {
                names.Add(GetProfessionName(Convert.ToInt32(professions[i])));
            }
            return string.Join("/", names.ToArray());
        }

        public static string GetHeadNameByHeadPicID(int headPicId)
        {
            return UtilsForLua.GetHeadNameByHeadPicID(headPicId);
        }

        // 123456 -> "12万", 123456789 -> "1亿"; smaller numbers stay as they are.
        public static string ConvertLargeNumToString(long num)
        {
            if (num >= 100000000)
            {
                return (num / 100000000) + "亿";
            }
            if (num >= 100000)
            {
                return (num / 10000) + "万";
            }
            return num.ToString();
        }

        // Width and height of text in a dynamic font: full-width glyphs take fontSize, half-width
        // glyphs half of it.
        public static Vector2 CalculateDynamicFontSizeByFont(string text, UIFont font, int fontSize)
        {
            float width = 0f;
            if (!string.IsNullOrEmpty(text))
            {
                for (int i = 0; i < text.Length; ++i)
                {
                    width += text[i] < 128 ? fontSize * 0.5f : fontSize;
                }
            }
            return new Vector2(width, fontSize);
        }

        public static GameObject BindObjToParent(GameObject resItem, GameObject parent, string name = null)
        {
            if (resItem == null || parent == null)
            {
                return null;
            }
            GameObject obj = (GameObject)GameObject.Instantiate(resItem);
            Transform trans = obj.transform;
            trans.parent = parent.transform;
            trans.localPosition = Vector3.zero;
            trans.localRotation = Quaternion.identity;
            trans.localScale = Vector3.one;
            obj.layer = parent.layer;
            if (!string.IsNullOrEmpty(name))
            {
                obj.name = name;
            }
            return obj;
        }

        // Copy scenes are entered and left through their own flow, not by transfer.
        public static bool IsSceneCanTransfer()
        {
            Tab_SceneInfo info = TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene, 0);
            return info == null || !SceneMng.IsCopyScene(info);
        }

        // A cutscene's scene (type 110) is asked for by DramaAnimManager before the cutscene plays.
        public static bool IsSceneCanChange(int sceneId)
        {
            Tab_SceneInfo info = TableManager.GetSceneInfoByID(sceneId, 0);
            return info != null && (!SceneMng.IsCopyScene(info) || SceneMng.IsCutsceneScn(sceneId));
        }

        public static void PlaySceneMusic(int soundId)
        {
            if (GameManager.gameManager == null || GameManager.gameManager.SoundManager == null)
            {
                return;
            }
            Tab_Sounds sound = TableManager.GetSoundsByID(soundId, 0);
            if (sound != null)
            {
                GameManager.gameManager.SoundManager.PlayBGMusic(soundId, sound.FadeOutTime, sound.FadeInTime);
            }
        }

        // Key codes held down this frame (keyboard play on PC).
        public static List<int> DetectSkillMoveKey()
        {
            s_PressedKeys.Clear();
            if (!Input.anyKey)
            {
                return s_PressedKeys;
            }
            foreach (KeyCode key in Enum.GetValues(typeof(KeyCode)))
            {
                if (Input.GetKey(key) && !s_PressedKeys.Contains((int)key))
                {
                    s_PressedKeys.Add((int)key);
                }
            }
            return s_PressedKeys;
        }

        public static bool IsTodaySigned()
        {
            return s_TodaySigned;
        }

        public static void SetTodaySigned(bool signed)
        {
            s_TodaySigned = signed;
        }

        // A chat line made on the client is shown by the Lua chat UI like a received one.
        public static void addLocalChat(GC_CHAT.CHATTYPE chatType, string text, long senderGuid, GC_CHAT.CHATUITYPE uiType)
        {
            if (LuaManager.GetInstance() != null)
            {
                LuaManager.GetInstance().CallFunction("ChatManager.AddLocalChat", (int)chatType, text, senderGuid, (int)uiType);
            }
        }

        public static void SendNearChatPak(string text)
        {
            CG_CHAT packet = (CG_CHAT)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CHAT);
            packet.SetChatType((uint)CG_CHAT.CHATTYPE.CHAT_TYPE_NEAR);
            packet.SetChatInfo(Google.ProtocolBuffers.ByteString.CopyFrom(ConverUtil.utf8ToGbkString(text)));
            packet.SendPacket();
        }

        // Launched by a login launcher that passes the scanned account in; this client is always
        // started on its own and logs in through the SDK.
        public static bool IsScanLogin()
        {
            return false;
        }

        // Coolpad is an Android store channel.
        public static bool IsCoolpadChannel()
        {
            return false;
        }

        // Lua socket debugging libraries are not shipped.
        public static bool OpenDebug()
        {
            return false;
        }

        public static string EncryptWithMD5(byte[] source)
        {
            return ToHex(MD5.Create().ComputeHash(source));
        }

        public static string GetMD5Hash(string filePath)
        {
            using (FileStream stream = File.OpenRead(filePath))
            {
                return ToHex(MD5.Create().ComputeHash(stream));
            }
        }

        private static string ToHex(byte[] hash)
        {
            StringBuilder sb = new StringBuilder(hash.Length * 2);
            for (int i = 0; i < hash.Length; ++i)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }

        public static void DeleteFolder(string path)
        {
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }

        // Reads a file holding one integer; false (value -1) when it is missing or not a number.
        public static bool GetFileInt(string path, out int value)
        {
            value = -1;
            int read;
            if (!File.Exists(path) || !int.TryParse(File.ReadAllText(path).Trim(), out read))
            {
                return false;
            }
            value = read;
            return true;
        }

        // Makes sure the folder of path (isFile) or path itself exists.
        public static void CheckTargetPath(string path, bool isFile)
        {
            string dir = isFile ? Path.GetDirectoryName(path) : path;
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
        }
    }
}

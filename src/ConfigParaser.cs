/*
 * Loads an INI-style text config and answers lookups by section. InitConfig reads
 * Config/<name>.txt under streaming assets, or a Resources TextAsset when that file is absent, and
 * ParaseConfig stores each section's raw text keyed by its bracketed title. Key/value pairs are
 * parsed only on request by GetConfigDic, which both lookup methods call once they have chosen a
 * section. Until InitConfig has run, every lookup returns null.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
public class ConfigParaser {
    /// <summary>
    /// A title of word characters, spaces and dots, followed by everything up to the next '[', so a
    /// '[' inside a value ends the section there.
    /// </summary>
    private const string regexSection = @"\[[\w\s\.]*\][^\[]*";
    private const string regexSectionTitle = @"\[(.*)\]";
    /// <summary>
    /// '.' does not match a newline, so each match is one line containing an '='.
    /// </summary>
    private const string regexKeyValue = @".*=.*";
    private Dictionary<string, string> sectionDic = new Dictionary<string, string>();
    private string GetConfigPath(string configName) {
        return Application.streamingAssetsPath + "/Config" + "/" + configName + ".txt";
    }
    private void ParaseConfig(string configText) {
        MatchCollection mc = Regex.Matches(configText, regexSection);
        for (int i=0;i<mc.Count; ++i) {
            // Pulls the bracketed title out and trims it: "[Bloom High]" gives "Bloom High".
            string title = Regex.Replace(Regex.Match(mc[i].ToString(), regexSectionTitle).ToString(), regexSectionTitle, "$1").ToString().Trim();
            string content = mc[i].ToString();
            // A repeated title, or a second InitConfig call with the same sections, makes Add
            // throw.
            sectionDic.Add(title, content);
        }
    }
    public void InitConfig(string configName) {
        string configPath = GetConfigPath(configName);
        string configText = null;
        if (File.Exists(configPath)) {
            StreamReader sr = null;
            sr = File.OpenText(configPath);
            configText = sr.ReadToEnd();
            sr.Close();
        } else {
            TextAsset textAsset = Resources.Load("Config/" + configName, typeof(TextAsset)) as TextAsset;
            if (textAsset != null) {
                configText = textAsset.text;
            }
        }
        if (configText == null) {
            Debug.LogError("Engine Effect Config is Null!!");
        } else {
            ParaseConfig(configText);
        }
    }
	public Dictionary<string, string> GetConfigList(string sectionName, bool fuzzy, bool keyToUpper = false)
    {
        if (fuzzy)
        {
            foreach (KeyValuePair<string, string> keyValue in sectionDic)
            {
                // Matches when the requested name contains a stored title, so "SceneForest01"
                // finds "Forest"; when several titles match, the one met first in Dictionary
                // enumeration wins.
                if (sectionName.Contains(keyValue.Key))
                {
                    return GetConfigDic(keyValue.Key, keyToUpper);
                }
            }
            return null;
        }
        else 
        {
            return GetConfigDic(sectionName, keyToUpper);
        }
    }
    public Dictionary<string, string> GetConfigListForFuzzy(string sectionName)
    {
        foreach (KeyValuePair<string, string> keyValue in sectionDic)
        {
            // "XX" acts as a wildcard: the title "LevelXXNight" matches any name containing both
            // "Level" and "Night", checked independently.
            if (keyValue.Key.Contains("XX"))
            {
                int xxIndex = keyValue.Key.IndexOf("XX");
                string headXX = keyValue.Key.Substring(0, xxIndex);
                string tailXX = keyValue.Key.Substring(xxIndex + 2);
                if (sectionName.Contains(headXX) && sectionName.Contains(tailXX))
                {
                    return GetConfigDic(keyValue.Key, false);
                }
            }
            else if (sectionName.Contains(keyValue.Key))
            {
                return GetConfigDic(keyValue.Key, false);
            }
        }
        return null;
    }
    /// <summary>
    /// Returns the raw section text, title line included, or null.
    /// </summary>
    public string GetSectionValue(string sectionName)
    {
        string sectionValue = null;
        sectionDic.TryGetValue(sectionName, out sectionValue);
        return sectionValue;
    }
    public Dictionary<string, string> GetConfigDic(string sectionName, bool keyToUpper) {
        string sectionContent = null;
        sectionDic.TryGetValue(sectionName, out sectionContent);
        if (sectionContent == null) {
            return null;        
        }
        Dictionary<string, string> configDic = new Dictionary<string,string>();
        MatchCollection mc = Regex.Matches(sectionContent.ToString(), regexKeyValue);
        for (int i = 0; i < mc.Count; ++i) {            
            string keyValue = mc[i].ToString().Trim();
            // Every match contains '=', so the trimmed string is never empty; lines starting with
            // ';' are skipped.
            if(keyValue.ToCharArray()[0]==';')
                continue;
            int equelIndex = keyValue.IndexOf('=');
            int commentIndex = keyValue.IndexOf(';');
            string key = null;
            string value = null;
            // A ';' after the '=' starts a trailing comment: "Size = 2 ; px" gives key "Size" and
            // value "2".
            if (commentIndex >= 0)            
            {                
                if (commentIndex < equelIndex)
                {
                    continue;//;在=之前，注释
                }
                key = keyValue.Substring(0, equelIndex).Trim();
                value = keyValue.Substring(equelIndex + 1, commentIndex - equelIndex - 1).Trim();
            }            
            else
            {
                key = keyValue.Substring(0, equelIndex).Trim();
                value = keyValue.Substring(equelIndex + 1).Trim();
            }
            if(keyToUpper)
                key = key.ToUpper();
            // A key repeated within a section makes Add throw.
            configDic.Add(key, value);
        }
        return configDic;
    }
}

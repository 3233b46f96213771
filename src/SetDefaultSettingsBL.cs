/*
 * Applies environment settings from cproperties.config next to the app and does nothing when that
 * file is absent. The main DataMap is applied first, then each saved DataMap from savedata.
 * Hashtable enumeration has no defined order, so the saved maps are applied in no fixed order.
 */
using System.IO;
using iutility;
namespace VVSDirectUI
{
    public class SetDefaultSettingsBL
    {
        public static void SetEnviroments()
        {
            
            string configPath = iutility.GblVal.AppPath+"\\cproperties.config";
            if (!File.Exists(configPath))
                return;
            iutility.Properties.Load(configPath);
            PropertiesBL prop = new PropertiesBL();
            prop.LoadPropertyList();
            System.Collections.Hashtable savedata = prop.savedata;
            SetEnvBL setEnvBL = new SetEnvBL();
            setEnvBL.SetEnv(prop.data);
            foreach (System.Collections.DictionaryEntry entry in savedata)
            {
                DataMap resetDataMap = (DataMap)entry.Value;
                setEnvBL.SetEnv(resetDataMap);
            } 
        }
    }
    
}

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
            
            string strGenPath = iutility.GblVal.AppPath+"\\cproperties.config";
            if (!File.Exists(strGenPath))
                return;
            iutility.Properties.Load(strGenPath);
            PropertiesBL prop = new PropertiesBL();
            prop.LoadPropertyList();
            DataMap dataMapThis = prop.data;
            System.Collections.Hashtable hashPath = prop.savedata;
            SetEnvBL setEnvUI = new SetEnvBL();
            setEnvUI.SetEnv(dataMapThis);
            foreach (System.Collections.DictionaryEntry i in hashPath)
            {
                DataMap resetDataMap = (DataMap)i.Value;
                setEnvUI.SetEnv(resetDataMap);
            } 
        }
    }
    
}

/*
 * Holds the program settings that the main form reads from Settings.xml with XmlSerializer; public
 * get/set properties are what the serializer reads and writes.
 */
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Dresser
{
    public class DresserConfig
{
    public string MaleFemale
        {
        get;
        set;
        }

    /// <summary>
    /// A percentage of categories a light session checks, unless a category sets its own factor.
    /// </summary>
    public int LightSessionFactor
        {
        get;
        set;
        }
    public int MediumSessionFactor
        {
        get;
        set;
        }

    public int HeavySessionFactor
        {
        get;
        set;
        }

    /// <summary>
    /// Whatever the file holds, LoadConfigFiles resets this to 0 and adds one per item.
    /// </summary>
    public int NextUniqueNumber
            {
            get;
            set;
            }

    public bool ChangesMadeNotSaved
        {
        get;
        set;
        }

    public bool DontPromptToSaveChanges
        {
      	get;
      	set;
      	}

    public bool UseDelayToAppearRandom
            {
      	get;
            set;
      	}

    public bool CheckBoxEditorEnabled
        {
        get;
        set;
        }

    public bool PromptForPINStartup
        {
        get;
        set;
        }

    public string PINStartup
        {
        get;
        set;
        }

    public bool PromptForPINEditSettings
        {
        get;
        set;
        }

    public string PINEditSettings
        {
        get;
        set;
        }

}
}

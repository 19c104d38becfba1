/*
 * Keeps a set of achievement flags and progress counters as public fields on a Unity component,
 * and stores them as JSON in a file under Application.persistentDataPath. On Start the component
 * either creates that file from its current field values, when no file exists, or fills its fields
 * from the file. After that, Update writes the whole set back every frame. Save and Load pass the
 * data through AchivementData, a serializable twin of the component's fields, so that JsonUtility
 * can turn it into text and back. Any field that is added or renamed has to be changed in both
 * classes and in both the Save initializer and the Load assignments, or its value no longer makes
 * the round trip.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Component that holds the live values. Whatever these public fields contain when Update runs is
/// what goes to disk, so any code that writes one has its change saved within a frame. The bools
/// start false and the counters start at zero. On a first run, those values, or whatever the Unity
/// inspector assigns to these public fields, are what end up in the new save file.
/// </summary>
public class SaveManager : MonoBehaviour
{
    //[Normal Mode] 
    public bool Normal_Combo10 = false;
    /// <summary>
    /// The flags are grouped by mode and threshold. Each is a plain bool that this class never sets
    /// itself; Save copies it out by name and Load copies it back by name.
    /// </summary>
    public bool Normal_Combo20 = false;
    public bool Normal_Combo30 = false;
    public bool Normal_Combo40 = false;
    public bool Normal_Combo50 = false;
    public bool Normal_Combo100 = false;
    //[HardMode Mode]
    public bool Hard_Combo10 = false;
    public bool Hard_Combo20 = false;
    public bool Hard_Combo30 = false;
    public bool Hard_Combo40 = false;
    public bool Hard_Combo50 = false;
    public bool Hard_Combo100 = false;
    //[ColorMode Mode]
    public bool Color_Combo10 = false;
    public bool Color_Combo20 = false;
    public bool Color_Combo30 = false;
    public bool Color_Combo40 = false;
    public bool Color_Combo50 = false;
    public bool Color_Combo100 = false;
    //[All_Mode_Total_Combo]
    public bool All_Mode_Total_Combo_1000 = false;
    public bool All_Mode_Total_Combo_1500 = false;
    public bool All_Mode_Total_Combo_2000 = false;
    public bool All_Mode_Total_Combo_2500 = false;
    public bool All_Mode_Total_Combo_3000 = false;
    public bool All_Mode_Total_Combo_3500 = false;
    public bool All_Mode_Total_Combo_4000 = false;

    //[Normal Mode]
    public bool Normal_50M = false;
    public bool Normal_100M = false;
    public bool Normal_150M = false;
    public bool Normal_200M = false;
    //[HardMode Mode]
    public bool Hard_50M = false;
    public bool Hard_100M = false;
    public bool Hard_150M = false;
    public bool Hard_200M = false;
    //[ColorMode Mode]
    public bool Color_50M = false;
    public bool Color_100M = false;
    public bool Color_150M = false;
    public bool Color_200M = false;
    //[NoCrashMode]
    public bool NoCrash_50M = false;
    public bool NoCrash_100M = false;
    public bool NoCrash_150M = false;
    public bool NoCrash_200M = false;
    public bool NoCrash_250M = false;
    public bool NoCrash_300M = false;
    //[Hp_Under_50_Mode]
    public bool Hp_Under_50_100M = false;
    public bool Hp_Under_50_150M = false;
    public bool Hp_Under_50_200M = false;
    public bool Hp_Under_50_250M = false;
    public bool Hp_Under_50_300M = false;
    //[All_Mode Total Cumulative Distance]
    public bool Cumulative_500M = false;
    /// <summary>
    /// The cumulative distance flags are stored like every other flag. Nothing in this class
    /// compares them with Cumulative_Distance; they keep whatever value was last written.
    /// </summary>
    public bool Cumulative_1000M = false;
    public bool Cumulative_2000M = false;
    public bool Cumulative_3000M = false;
    public bool Cumulative_4000M = false;
    
    
    //[Total_Play]
    public bool Total_Play_3 = false;
    public bool Total_Play_50 = false;
    public bool Total_Play_100= false;

    //[Normal Mode Through]
    public bool Normal_Circle_Through_10=false;
    public bool Normal_WaterDrop_Through_10 = false;
    public bool Normal_Triangle_Through_10 = false;
    public bool Normal_Square_Through_10 = false;
    public bool Normal_Pentagon_Through_10 = false;
    //[Hard Mode Through]
    public bool Hard_Circle_Through_10 = false;
    public bool Hard_WaterDrop_Through_10 = false;
    public bool Hard_Triangle_Through_10 = false;
    public bool Hard_Square_Through_10 = false;
    public bool Hard_Pentagon_Through_10 = false;
    //[Color Mode Through]
    public bool Color_Circle_Through_10 = false;
    public bool Color_WaterDrop_Through_10 = false;
    public bool Color_Triangle_Through_10 = false;
    public bool Color_Square_Through_10 = false;
    public bool Color_Pentagon_Through_10 = false;

    //[Normal Mode Through]
    public bool Normal_Circle_Through_50 = false;
    public bool Normal_WaterDrop_Through_50 = false;
    public bool Normal_Triangle_Through_50 = false;
    public bool Normal_Square_Through_50 = false;
    public bool Normal_Pentagon_Through_50 = false;
    //[Hard Mode Through]
    public bool Hard_Circle_Through_50 = false;
    public bool Hard_WaterDrop_Through_50 = false;
    public bool Hard_Triangle_Through_50 = false;
    public bool Hard_Square_Through_50 = false;
    public bool Hard_Pentagon_Through_50 = false;
    //[Color Mode Through]
    public bool Color_Circle_Through_50 = false;
    public bool Color_WaterDrop_Through_50 = false;
    public bool Color_Triangle_Through_50 = false;
    public bool Color_Square_Through_50 = false;
    public bool Color_Pentagon_Through_50 = false;

    //[Normal Mode Through]
    public bool Normal_Circle_Through_100 = false;
    public bool Normal_WaterDrop_Through_100 = false;
    public bool Normal_Triangle_Through_100 = false;
    public bool Normal_Square_Through_100 = false;
    public bool Normal_Pentagon_Through_100 = false;
    //[Hard Mode Through]
    public bool Hard_Circle_Through_100 = false;
    public bool Hard_WaterDrop_Through_100 = false;
    public bool Hard_Triangle_Through_100 = false;
    public bool Hard_Square_Through_100 = false;
    public bool Hard_Pentagon_Through_100 = false;
    //[Color Mode Through]
    public bool Color_Circle_Through_100 = false;
    public bool Color_WaterDrop_Through_100 = false;
    public bool Color_Triangle_Through_100 = false;
    public bool Color_Square_Through_100 = false;
    public bool Color_Pentagon_Through_100 = false;
    //[All_Mode Through]
    public bool All_Mode_Total_Circle_Through_100 = false;
    public bool All_Mode_Total_WaterDrop_Through_100 = false;
    public bool All_Mode_Total_Triangle_Through_100 = false;
    public bool All_Mode_Total_Square_Through_100 = false;
    public bool All_Mode_Total_Pentagon_Through_100 = false;

    //[Achivement Count]
    public bool Achivement_5 = false;
    /// <summary>
    /// The achievement-count flags are separate bools from the Achivement_Count integer further
    /// down. Save and Load copy each one on its own, with no check that the two agree.
    /// </summary>
    public bool Achivement_10 = false;
    public bool Achivement_15 = false;
    public bool Achivement_20 = false;
    public bool Achivement_25 = false;
    public bool Achivement_30 = false;
    public bool Achivement_35 = false;
    public bool Achivement_40 =false;
    public bool Achivement_45 = false;
    
    //[Go To Facebook]
    public bool Go_To_FaceBook = false;

    //[Mode Combo]
    public int Normal_Combo = 0;
    /// <summary>
    /// The int counters are saved and restored exactly as they are, with no clamping. For example,
    /// a Hard_Combo of 25 goes out as the JSON pair "Hard_Combo":25 and comes back as 25.
    /// </summary>
    public int Hard_Combo = 0;
    public int Color_Combo = 0;

    //[Total Combo]
    public int All_Mode_Total_Combo =0;

    //[Mode Distance]
    public float Normal_Distance = 0f;
    /// <summary>
    /// Distances are floats, so they are written as JSON numbers that keep their fraction. For
    /// example, 123.5 in Hard_Distance loads back as 123.5.
    /// </summary>
    public float Hard_Distance = 0f;
    public float Color_Distance = 0f;
    public float NoCrash_Distance = 0f;
    public float Hp_Under_50_Distance = 0f;
    public float Cumulative_Distance = 0f;
    
    //[Total_Play]
    public int Total_Play = 0;
    
    //[Normal Mode]
    public int Normal_Circle_Through = 0;
    /// <summary>
    /// The per-mode shape counters and the All_Mode_Total totals after them are independent ints.
    /// Nothing here keeps each total equal to the sum of the mode counters; each value is persisted
    /// as it is.
    /// </summary>
    public int Normal_WaterDrop_Through = 0;
    public int Normal_Triangle_Through = 0;
    public int Normal_Square_Through = 0;
    public int Normal_Pentagon_Through = 0;
    //[Hard Mode]
    public int Hard_Circle_Through = 0;
    public int Hard_WaterDrop_Through = 0;
    public int Hard_Triangle_Through = 0;
    public int Hard_Square_Through = 0;
    public int Hard_Pentagon_Through = 0;
    //[Color Mode]
    public int Color_Circle_Through = 0;
    public int Color_WaterDrop_Through = 0;
    public int Color_Triangle_Through = 0;
    public int Color_Square_Through = 0;
    public int Color_Pentagon_Through = 0;
    //[All_Mode]
    public int All_Mode_Total_Circle_Through = 0;
    public int All_Mode_Total_WaterDrop_Through = 0;
    public int All_Mode_Total_Triangle_Through = 0;
    public int All_Mode_Total_Square_Through = 0;
    public int All_Mode_Total_Pentagon_Through = 0;
    //[Achivement_count]
    public int Achivement_Count = 0;
    /// <summary>
    /// Void, parameterless delegate type that gives the signature a handler of Increase must have.
    /// </summary>
    public delegate void Savedelegate();

    /// <summary>
    /// Static, so it belongs to the class rather than to one SaveManager. Handlers are attached
    /// with SaveManager.Increase += handler, are shared by every instance, and stay attached after
    /// a SaveManager is destroyed until they are removed with -=.
    /// </summary>
    public static event Savedelegate Increase;
    // Start is called before the first frame update
    void Start()
    {
        // Only the file's existence decides the branch; its contents are not checked here. The
        // same path string is built in Save and Load, and all three must match.
        if (!File.Exists(Application.persistentDataPath + "/AchivementSave.txt"))
        {
            // With no file yet, writing the current values makes sure a file exists from the
            // start. On every later run Start then takes the Load branch.
            Save();
        }
        else
        {
            // Loading has to happen here, before Update runs, because Update saves every frame.
            // Unity calls Start before the first Update of this component, so the first Save
            // writes the loaded values and not the defaults. If reading or parsing throws, the
            // exception leaves Start and the fields keep their initial values.
            Load();
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Saves the full set on every frame while the component is enabled, so the file trails the
        // fields by at most one frame. At 60 frames per second that is 60 complete rewrites of the
        // file each second. Nothing is compared first, so the write happens even when no field has
        // changed.
        Save();

        
    }

    /// <summary>
    /// Snapshots every public field into a new AchivementData and then writes the whole file in one
    /// call. The previous contents are replaced, not merged, so the file only ever holds the latest
    /// snapshot.
    /// </summary>
    void Save()
    {
        // Object initializer that copies each field to the AchivementData field of the same name.
        // A name on the left that does not exist in AchivementData stops compilation. A
        // SaveManager field left out of this list is simply not written, and after Load it reads
        // back as its default.
        AchivementData ad = new AchivementData()
        {
            Normal_Combo10=this.Normal_Combo10,Normal_Combo20=this.Normal_Combo20,Normal_Combo30=this.Normal_Combo30,
            Normal_Combo40=this.Normal_Combo40,Normal_Combo50=this.Normal_Combo50,Normal_Combo100=this.Normal_Combo100,
                Hard_Combo10=this.Hard_Combo10,Hard_Combo20=this.Hard_Combo20,Hard_Combo30=this.Hard_Combo30,
                Hard_Combo40=this.Hard_Combo40,Hard_Combo50=this.Hard_Combo50,Hard_Combo100=this.Hard_Combo100,
                Color_Combo10=this.Color_Combo10,Color_Combo20=this.Color_Combo20,Color_Combo30=this.Color_Combo30,
                Color_Combo40=this.Color_Combo40,Color_Combo50=this.Color_Combo50,Color_Combo100=this.Color_Combo100,
                All_Mode_Total_Combo_1000=this.All_Mode_Total_Combo_1000,All_Mode_Total_Combo_1500=this.All_Mode_Total_Combo_1500,
                All_Mode_Total_Combo_2000=this.All_Mode_Total_Combo_2000,All_Mode_Total_Combo_2500=this.All_Mode_Total_Combo_2500,
                All_Mode_Total_Combo_3000=this.All_Mode_Total_Combo_3000,All_Mode_Total_Combo_3500=this.All_Mode_Total_Combo_3500,
                All_Mode_Total_Combo_4000=this.All_Mode_Total_Combo_4000,Normal_50M=this.Normal_50M,Normal_100M=this.Normal_100M,
                Normal_150M=this.Normal_150M,Normal_200M=this.Normal_200M,Hard_50M=this.Hard_50M,Hard_100M=this.Hard_100M,Hard_150M=this.Hard_150M,
                Hard_200M=this.Hard_200M,Color_50M=this.Color_50M,Color_100M=this.Color_100M,Color_150M=this.Color_150M,Color_200M=this.Color_200M,
                NoCrash_50M=this.NoCrash_50M,NoCrash_100M=this.NoCrash_100M,NoCrash_150M=this.NoCrash_150M,NoCrash_200M=this.NoCrash_200M,NoCrash_250M=this.NoCrash_250M,
                NoCrash_300M=this.NoCrash_300M,Hp_Under_50_100M=this.Hp_Under_50_100M,Hp_Under_50_150M=this.Hp_Under_50_150M,Hp_Under_50_200M=this.Hp_Under_50_200M,
                Hp_Under_50_250M=this.Hp_Under_50_250M,Hp_Under_50_300M=this.Hp_Under_50_300M,Cumulative_500M=this.Cumulative_500M,Cumulative_1000M=this.Cumulative_1000M,
                Cumulative_2000M=this.Cumulative_2000M,Cumulative_3000M=this.Cumulative_3000M,Cumulative_4000M=this.Cumulative_4000M,Total_Play_3=this.Total_Play_3,
                Total_Play_50=this.Total_Play_50,Total_Play_100=this.Total_Play_100,Normal_Circle_Through_10=this.Normal_Circle_Through_10,
                Normal_WaterDrop_Through_10=this.Normal_WaterDrop_Through_10,Normal_Triangle_Through_10=this.Normal_Triangle_Through_10,Normal_Square_Through_10=this.Normal_Square_Through_10,
                Normal_Pentagon_Through_10=this.Normal_Pentagon_Through_10,Hard_Circle_Through_10=this.Hard_Circle_Through_10,Hard_WaterDrop_Through_10=this.Hard_WaterDrop_Through_10,
                Hard_Triangle_Through_10=this.Hard_Triangle_Through_10,Hard_Square_Through_10=this.Hard_Square_Through_10,Hard_Pentagon_Through_10=this.Hard_Pentagon_Through_10,
                Color_Circle_Through_10=this.Color_Circle_Through_10,Color_WaterDrop_Through_10=this.Color_WaterDrop_Through_10,Color_Triangle_Through_10=this.Color_Triangle_Through_10,
                Color_Square_Through_10=this.Color_Square_Through_10,Color_Pentagon_Through_10=this.Color_Pentagon_Through_10,Normal_Circle_Through_50=this.Normal_Circle_Through_50,
                Normal_WaterDrop_Through_50=this.Normal_WaterDrop_Through_50,Normal_Triangle_Through_50=this.Normal_Triangle_Through_50,Normal_Square_Through_50=this.Normal_Square_Through_50,
                Normal_Pentagon_Through_50=this.Normal_Pentagon_Through_50,Hard_Circle_Through_50=this.Hard_Circle_Through_50,Hard_WaterDrop_Through_50=this.Hard_WaterDrop_Through_50,
                Hard_Triangle_Through_50=this.Hard_Triangle_Through_50,Hard_Square_Through_50=this.Hard_Square_Through_50,Hard_Pentagon_Through_50=this.Hard_Pentagon_Through_50,
                Color_Circle_Through_50=this.Color_Circle_Through_50,Color_WaterDrop_Through_50=this.Color_WaterDrop_Through_50,Color_Triangle_Through_50=this.Color_Triangle_Through_50,
                Color_Square_Through_50=this.Color_Square_Through_50,Color_Pentagon_Through_50=this.Color_Pentagon_Through_50,Normal_Circle_Through_100=this.Normal_Circle_Through_100,
                Normal_WaterDrop_Through_100=this.Normal_WaterDrop_Through_100,Normal_Triangle_Through_100=this.Normal_Triangle_Through_100,Normal_Square_Through_100=this.Normal_Square_Through_100,
                Normal_Pentagon_Through_100=this.Normal_Pentagon_Through_100,Hard_Circle_Through_100=this.Hard_Circle_Through_100,Hard_WaterDrop_Through_100=this.Hard_WaterDrop_Through_100,
                Hard_Triangle_Through_100=this.Hard_Triangle_Through_100,Hard_Square_Through_100=this.Hard_Square_Through_100,Hard_Pentagon_Through_100=this.Hard_Pentagon_Through_100,
                Color_Circle_Through_100=this.Color_Circle_Through_100,Color_WaterDrop_Through_100=this.Color_WaterDrop_Through_100,Color_Triangle_Through_100=this.Color_Triangle_Through_100,
                Color_Square_Through_100=this.Color_Square_Through_100,Color_Pentagon_Through_100=this.Color_Pentagon_Through_100,All_Mode_Total_Circle_Through_100=this.All_Mode_Total_Circle_Through_100,
                All_Mode_Total_WaterDrop_Through_100=this.All_Mode_Total_WaterDrop_Through_100,All_Mode_Total_Triangle_Through_100=this.All_Mode_Total_Triangle_Through_100,All_Mode_Total_Square_Through_100=this.All_Mode_Total_Square_Through_100,
                All_Mode_Total_Pentagon_Through_100=this.All_Mode_Total_Pentagon_Through_100,Achivement_5=this.Achivement_5,Achivement_10=this.Achivement_10,
                Achivement_15=this.Achivement_15,Achivement_20=this.Achivement_20,Achivement_25=this.Achivement_25,
                Achivement_30=this.Achivement_30,Achivement_35=this.Achivement_35,Achivement_40=this.Achivement_40,
                Achivement_45=this.Achivement_45,Go_To_FaceBook=this.Go_To_FaceBook,Normal_Combo=this.Normal_Combo,Hard_Combo=this.Hard_Combo,
                Color_Combo=this.Color_Combo,All_Mode_Total_Combo=this.All_Mode_Total_Combo,Normal_Distance=this.Normal_Distance,Hard_Distance=this.Hard_Distance,
                Color_Distance=this.Color_Distance,NoCrash_Distance=this.NoCrash_Distance,Hp_Under_50_Distance=this.Hp_Under_50_Distance,Cumulative_Distance=this.Cumulative_Distance,
                Total_Play=this.Total_Play,Normal_Circle_Through=this.Normal_Circle_Through,Normal_WaterDrop_Through=this.Normal_WaterDrop_Through,
                Normal_Triangle_Through=this.Normal_Triangle_Through,Normal_Square_Through=this.Normal_Square_Through,Normal_Pentagon_Through=this.Normal_Pentagon_Through,
                Hard_Circle_Through=this.Hard_Circle_Through,Hard_WaterDrop_Through=this.Hard_WaterDrop_Through,Hard_Triangle_Through=this.Hard_Triangle_Through,
                Hard_Square_Through=this.Hard_Square_Through,Hard_Pentagon_Through=this.Hard_Pentagon_Through,Color_Circle_Through=this.Color_Circle_Through,
                Color_WaterDrop_Through=this.Color_WaterDrop_Through,Color_Triangle_Through=this.Color_Triangle_Through,Color_Square_Through=this.Color_Square_Through,
                Color_Pentagon_Through=this.Color_Pentagon_Through,All_Mode_Total_Circle_Through=this.All_Mode_Total_Circle_Through,All_Mode_Total_WaterDrop_Through=this.All_Mode_Total_WaterDrop_Through,
                All_Mode_Total_Triangle_Through=this.All_Mode_Total_Triangle_Through,All_Mode_Total_Square_Through=this.All_Mode_Total_Square_Through,All_Mode_Total_Pentagon_Through=this.All_Mode_Total_Pentagon_Through,
                Achivement_Count=this.Achivement_Count
        };
        // ToJson writes the public fields of the [Serializable] AchivementData as one JSON object
        // keyed by field name. Because prettyPrint is not requested, the object is on a single
        // line, for example {"Normal_Combo10":false,...,"Normal_Combo":25,...}.
        string json = JsonUtility.ToJson(ad);
        // WriteAllText creates the file, or replaces its contents if it already exists. The .txt
        // name does not change the fact that the contents are JSON produced above.
        File.WriteAllText(Application.persistentDataPath + "/AchivementSave.txt", json);
    }

    /// <summary>
    /// Reverse of Save: reads the file, parses it into a fresh AchivementData and copies each value
    /// onto the same-named field of this component. Start calls it only after confirming that the
    /// file exists.
    /// </summary>
    void Load()
    {
        // Relies on the existence check in Start. If the file cannot be opened, ReadAllText throws
        // and none of the assignments below take place.
        string json = File.ReadAllText(Application.persistentDataPath + "/AchivementSave.txt");
        // FromJson builds a new AchivementData. Keys missing from the text leave their field at
        // its default (false, 0 or 0f), and keys it does not know are ignored, so a save lacking a
        // newer field still loads with that field reset. Text that is not valid JSON makes it
        // throw before any assignment below.
        AchivementData ad = JsonUtility.FromJson<AchivementData>(json);

        // Field-by-field copy in the same grouping as Save. A field missing from these lines keeps
        // whatever value it had before Load, which on the Start path is its initializer value.
        Normal_Combo10 = ad.Normal_Combo10;Normal_Combo20 = ad.Normal_Combo20;  Normal_Combo30 = ad.Normal_Combo30;
        Normal_Combo40 = ad.Normal_Combo40; Normal_Combo50 = ad.Normal_Combo50; Normal_Combo100 = ad.Normal_Combo100;
        Hard_Combo10 = ad.Hard_Combo10; Hard_Combo20 = ad.Hard_Combo20; Hard_Combo30 = ad.Hard_Combo30;
        Hard_Combo40 = ad.Hard_Combo40; Hard_Combo50 = ad.Hard_Combo50; Hard_Combo100 = ad.Hard_Combo100;
        Color_Combo10 = ad.Color_Combo10; Color_Combo20 = ad.Color_Combo20; Color_Combo30 = ad.Color_Combo30;
        Color_Combo40 = ad.Color_Combo40; Color_Combo50 = ad.Color_Combo50; Color_Combo100 = ad.Color_Combo100;
        All_Mode_Total_Combo_1000 = ad.All_Mode_Total_Combo_1000; All_Mode_Total_Combo_1500 = ad.All_Mode_Total_Combo_1500; All_Mode_Total_Combo_2000 = ad.All_Mode_Total_Combo_2000;
        All_Mode_Total_Combo_2500 = ad.All_Mode_Total_Combo_2500; All_Mode_Total_Combo_3000 = ad.All_Mode_Total_Combo_3000; All_Mode_Total_Combo_3500 = ad.All_Mode_Total_Combo_3500;
        All_Mode_Total_Combo_4000 = ad.All_Mode_Total_Combo_4000; Normal_50M = ad.Normal_50M; Normal_100M = ad.Normal_100M;
        Normal_150M = ad.Normal_150M; Normal_200M = ad.Normal_200M; Hard_50M = ad.Hard_50M; Hard_100M = ad.Hard_100M; Hard_150M = ad.Hard_150M;
        Hard_200M = ad.Hard_200M; Color_50M = ad.Color_50M; Color_100M = ad.Color_100M; Color_150M = ad.Color_150M; Color_200M = ad.Color_200M;
        NoCrash_50M = ad.NoCrash_50M; NoCrash_100M = ad.NoCrash_100M; NoCrash_150M = ad.NoCrash_150M; NoCrash_200M = ad.NoCrash_200M; NoCrash_250M = ad.NoCrash_250M;
        NoCrash_300M = ad.NoCrash_300M; Hp_Under_50_100M = ad.Hp_Under_50_100M; Hp_Under_50_150M = ad.Hp_Under_50_150M; Hp_Under_50_200M = ad.Hp_Under_50_200M;
        Hp_Under_50_250M = ad.Hp_Under_50_250M; Hp_Under_50_300M = ad.Hp_Under_50_300M; Cumulative_500M = ad.Cumulative_500M; Cumulative_1000M = ad.Cumulative_1000M;
        Cumulative_2000M = ad.Cumulative_2000M; Cumulative_3000M = ad.Cumulative_3000M; Cumulative_4000M = ad.Cumulative_4000M; Total_Play_3 = ad.Total_Play_3;
        Total_Play_50 = ad.Total_Play_50; Total_Play_100 = ad.Total_Play_100; Normal_Circle_Through_10 = ad.Normal_Circle_Through_10;
        Normal_WaterDrop_Through_10 = ad.Normal_WaterDrop_Through_10; Normal_Triangle_Through_10 = ad.Normal_Triangle_Through_10; Normal_Square_Through_10 = ad.Normal_Square_Through_10;
        Normal_Pentagon_Through_10 = ad.Normal_Pentagon_Through_10; Hard_Circle_Through_10 = ad.Hard_Circle_Through_10; Hard_WaterDrop_Through_10 = ad.Hard_WaterDrop_Through_10;
        Hard_Triangle_Through_10 = ad.Hard_Triangle_Through_10; Hard_Square_Through_10 = ad.Hard_Square_Through_10; Hard_Pentagon_Through_10 = ad.Hard_Pentagon_Through_10;
        Color_Circle_Through_10 = ad.Color_Circle_Through_10; Color_WaterDrop_Through_10 = ad.Color_WaterDrop_Through_10; Color_Triangle_Through_10 = ad.Color_Triangle_Through_10;
        Color_Square_Through_10 = ad.Color_Square_Through_10; Color_Pentagon_Through_10 = ad.Color_Pentagon_Through_10; Normal_Circle_Through_50 = ad.Normal_Circle_Through_50;
        Normal_WaterDrop_Through_50 = ad.Normal_WaterDrop_Through_50; Normal_Triangle_Through_50 = ad.Normal_Triangle_Through_50; Normal_Square_Through_50 = ad.Normal_Square_Through_50;
        Normal_Pentagon_Through_50 = ad.Normal_Pentagon_Through_50; Hard_Circle_Through_50 = ad.Hard_Circle_Through_50; Hard_WaterDrop_Through_50 = ad.Hard_WaterDrop_Through_50;
        Hard_Triangle_Through_50 = ad.Hard_Triangle_Through_50; Hard_Square_Through_50 = ad.Hard_Square_Through_50; Hard_Pentagon_Through_50 = ad.Hard_Pentagon_Through_50;
        Color_Circle_Through_50 = ad.Color_Circle_Through_50; Color_WaterDrop_Through_50 = ad.Color_WaterDrop_Through_50; Color_Triangle_Through_50 = ad.Color_Triangle_Through_50;
        Color_Square_Through_50 = ad.Color_Square_Through_50; Color_Pentagon_Through_50 = ad.Color_Pentagon_Through_50; Normal_Circle_Through_100 = ad.Normal_Circle_Through_100;
        Normal_WaterDrop_Through_100 = ad.Normal_WaterDrop_Through_100; Normal_Triangle_Through_100 = ad.Normal_Triangle_Through_100; 
        Normal_Square_Through_100 = ad.Normal_Square_Through_100; Normal_Pentagon_Through_100 = ad.Normal_Pentagon_Through_100; Hard_Circle_Through_100 = ad.Hard_Circle_Through_100;
        Hard_WaterDrop_Through_100 = ad.Hard_WaterDrop_Through_100; Hard_Triangle_Through_100 = ad.Hard_Triangle_Through_100; Hard_Square_Through_100 = ad.Hard_Square_Through_100;
        Hard_Pentagon_Through_100 = ad.Hard_Pentagon_Through_100; Color_Circle_Through_100 = ad.Color_Circle_Through_100; Color_WaterDrop_Through_100 = ad.Color_WaterDrop_Through_100;
        Color_Triangle_Through_100 = ad.Color_Triangle_Through_100; Color_Square_Through_100 = ad.Color_Square_Through_100; Color_Pentagon_Through_100 = ad.Color_Pentagon_Through_100;
        All_Mode_Total_Circle_Through_100  = ad.All_Mode_Total_Circle_Through_100; All_Mode_Total_WaterDrop_Through_100 = ad.All_Mode_Total_WaterDrop_Through_100;
        All_Mode_Total_Triangle_Through_100  = ad.All_Mode_Total_Triangle_Through_100; All_Mode_Total_Square_Through_100 = ad.All_Mode_Total_Square_Through_100;
        All_Mode_Total_Pentagon_Through_100 = ad.All_Mode_Total_Pentagon_Through_100; Achivement_5 = ad.Achivement_5; Achivement_10 = ad.Achivement_10;
        Achivement_15 = ad.Achivement_15; Achivement_20 = ad.Achivement_20; Achivement_25 = ad.Achivement_25; Achivement_30 = ad.Achivement_30;
        Achivement_35 =ad.Achivement_35; Achivement_40 = ad.Achivement_40; Achivement_45 = ad.Achivement_45; Go_To_FaceBook = ad.Go_To_FaceBook; 
        // The counters come back exactly as stored, so play continues from the saved totals. For
        // example, an All_Mode_Total_Combo of 1200 saved last run is 1200 again before the first
        // Update.
        Normal_Combo = ad.Normal_Combo; Hard_Combo = ad.Hard_Combo; Color_Combo = ad.Color_Combo; All_Mode_Total_Combo = ad.All_Mode_Total_Combo;
        Normal_Distance = ad.Normal_Distance; Hard_Distance = ad.Hard_Distance; Color_Distance = ad.Color_Distance; NoCrash_Distance = ad.NoCrash_Distance;
        Hp_Under_50_Distance = ad.Hp_Under_50_Distance; Cumulative_Distance = ad.Cumulative_Distance; Total_Play = ad.Total_Play;
        Normal_Circle_Through = ad.Normal_Circle_Through; Normal_WaterDrop_Through = ad.Normal_WaterDrop_Through; Normal_Triangle_Through = ad.Normal_Triangle_Through;
        Normal_Square_Through = ad.Normal_Square_Through; Normal_Pentagon_Through = ad.Normal_Pentagon_Through; Hard_Circle_Through = ad.Hard_Circle_Through;
        Hard_WaterDrop_Through = ad.Hard_WaterDrop_Through; Hard_Triangle_Through = ad.Hard_Triangle_Through; Hard_Square_Through = ad.Hard_Square_Through;
        Hard_Pentagon_Through = ad.Hard_Pentagon_Through; Color_Circle_Through  = ad.Color_Circle_Through; Color_WaterDrop_Through = ad.Color_WaterDrop_Through;
        Color_Triangle_Through = ad.Color_Triangle_Through; Color_Square_Through = ad.Color_Square_Through; Color_Pentagon_Through = ad.Color_Pentagon_Through;
        All_Mode_Total_Circle_Through = ad.All_Mode_Total_Circle_Through; All_Mode_Total_WaterDrop_Through = ad.All_Mode_Total_WaterDrop_Through;
        All_Mode_Total_Triangle_Through = ad.All_Mode_Total_Triangle_Through; All_Mode_Total_Square_Through = ad.All_Mode_Total_Square_Through;
        // Achivement_Count is restored on its own, like every other value; Load does not derive it
        // from the flags or check it against them.
        All_Mode_Total_Pentagon_Through = ad.All_Mode_Total_Pentagon_Through; Achivement_Count = ad.Achivement_Count;
    }
}

/// <summary>
/// [Serializable] lets JsonUtility read and write this class's public fields. It holds data only,
/// with no methods. Save and Load use it to carry the component's values to and from JSON, and its
/// field names are the keys in the save file.
/// </summary>
[Serializable]
public class AchivementData
{
    //[Normal Mode] 
    public bool Normal_Combo10;
    /// <summary>
    /// Each field here mirrors a SaveManager field with the same name and type. Because the JSON
    /// key is the field name, renaming a field here makes an existing save file load that value as
    /// its default.
    /// </summary>
    public bool Normal_Combo20;
    public bool Normal_Combo30;
    public bool Normal_Combo40;
    public bool Normal_Combo50;
    public bool Normal_Combo100;
    //[HardMode Mode]
    public bool Hard_Combo10;
    public bool Hard_Combo20;
    public bool Hard_Combo30;
    public bool Hard_Combo40;
    public bool Hard_Combo50;
    public bool Hard_Combo100;
    //[ColorMode Mode]
    public bool Color_Combo10;
    public bool Color_Combo20;
    public bool Color_Combo30;
    public bool Color_Combo40;
    public bool Color_Combo50;
    public bool Color_Combo100;
    //[All_Mode_Total_Combo]
    public bool All_Mode_Total_Combo_1000;
    public bool All_Mode_Total_Combo_1500;
    public bool All_Mode_Total_Combo_2000;
    public bool All_Mode_Total_Combo_2500;
    public bool All_Mode_Total_Combo_3000;
    public bool All_Mode_Total_Combo_3500;
    public bool All_Mode_Total_Combo_4000;
    //[Normal Mode]
    public bool Normal_50M;
    public bool Normal_100M;
    public bool Normal_150M;
    public bool Normal_200M;
    //[HardMode Mode]
    public bool Hard_50M;
    public bool Hard_100M;
    public bool Hard_150M;
    public bool Hard_200M;
    //[ColorMode Mode]
    public bool Color_50M;
    public bool Color_100M;
    public bool Color_150M;
    public bool Color_200M;
    //[NoCrashMode]
    public bool NoCrash_50M;
    public bool NoCrash_100M;
    public bool NoCrash_150M;
    public bool NoCrash_200M;
    public bool NoCrash_250M;
    public bool NoCrash_300M;
    //[Hp_Under_50_Mode]
    public bool Hp_Under_50_100M;
    public bool Hp_Under_50_150M;
    public bool Hp_Under_50_200M;
    public bool Hp_Under_50_250M;
    public bool Hp_Under_50_300M;
    //[All_Mode Total Cumulative Distance]
    public bool Cumulative_500M;
    public bool Cumulative_1000M;
    public bool Cumulative_2000M;
    public bool Cumulative_3000M;
    public bool Cumulative_4000M;

    //[Total_Play]
    public bool Total_Play_3;
    public bool Total_Play_50;
    public bool Total_Play_100;
    


    //[Normal Mode Through]
    public bool Normal_Circle_Through_10;
    public bool Normal_WaterDrop_Through_10;
    public bool Normal_Triangle_Through_10;
    public bool Normal_Square_Through_10;
    public bool Normal_Pentagon_Through_10;
    //[Hard Mode Through]
    public bool Hard_Circle_Through_10;
    public bool Hard_WaterDrop_Through_10;
    public bool Hard_Triangle_Through_10;
    public bool Hard_Square_Through_10;
    public bool Hard_Pentagon_Through_10;
    //[Color Mode Through]
    public bool Color_Circle_Through_10;
    public bool Color_WaterDrop_Through_10;
    public bool Color_Triangle_Through_10;
    public bool Color_Square_Through_10;
    public bool Color_Pentagon_Through_10;

    //[Normal Mode Through]
    public bool Normal_Circle_Through_50;
    public bool Normal_WaterDrop_Through_50;
    public bool Normal_Triangle_Through_50;
    public bool Normal_Square_Through_50;
    public bool Normal_Pentagon_Through_50;
    //[Hard Mode Through]
    public bool Hard_Circle_Through_50;
    public bool Hard_WaterDrop_Through_50;
    public bool Hard_Triangle_Through_50;
    public bool Hard_Square_Through_50;
    public bool Hard_Pentagon_Through_50;
    //[Color Mode Through]
    public bool Color_Circle_Through_50;
    public bool Color_WaterDrop_Through_50;
    public bool Color_Triangle_Through_50;
    public bool Color_Square_Through_50;
    public bool Color_Pentagon_Through_50;

    //[Normal Mode Through]
    public bool Normal_Circle_Through_100;
    public bool Normal_WaterDrop_Through_100;
    public bool Normal_Triangle_Through_100;
    public bool Normal_Square_Through_100;
    public bool Normal_Pentagon_Through_100;
    //[Hard Mode Through]
    public bool Hard_Circle_Through_100;
    public bool Hard_WaterDrop_Through_100;
    public bool Hard_Triangle_Through_100;
    public bool Hard_Square_Through_100;
    public bool Hard_Pentagon_Through_100;
    //[Color Mode Through]
    public bool Color_Circle_Through_100;
    public bool Color_WaterDrop_Through_100;
    public bool Color_Triangle_Through_100;
    public bool Color_Square_Through_100;
    public bool Color_Pentagon_Through_100;
    //[All_Mode Through]
    public bool All_Mode_Total_Circle_Through_100;
    public bool All_Mode_Total_WaterDrop_Through_100;
    public bool All_Mode_Total_Triangle_Through_100;
    public bool All_Mode_Total_Square_Through_100;
    public bool All_Mode_Total_Pentagon_Through_100;
    //[Achivement Count]
    public bool Achivement_5 ;
    public bool Achivement_10 ;
    public bool Achivement_15 ;
    public bool Achivement_20 ;
    public bool Achivement_25 ;
    public bool Achivement_30 ;
    public bool Achivement_35 ;
    public bool Achivement_40;
    public bool Achivement_45;
    //[Go To Facebook]
    public bool Go_To_FaceBook;

    //[Mode Combo]
    public int Normal_Combo;
    /// <summary>
    /// Ints and the floats below carry the counters, and the bools above carry the flags. Neither
    /// class enforces any range, so negative or very large values are stored as given.
    /// </summary>
    public int Hard_Combo;
    public int Color_Combo;
    //[Total Combo]
    public int All_Mode_Total_Combo;
    //[Mode Distance]
    public float Normal_Distance;
    /// <summary>
    /// Floats are written as JSON numbers. For a whole value such as 50 the text may carry no
    /// decimal point, and it still parses back into the float field.
    /// </summary>
    public float Hard_Distance;
    public float Color_Distance;
    public float NoCrash_Distance;
    public float Hp_Under_50_Distance;
    public float Cumulative_Distance;
    //[Total_Play]
    public int Total_Play;



    //[Normal Mode]
    public int Normal_Circle_Through;
    public int Normal_WaterDrop_Through;
    public int Normal_Triangle_Through;
    public int Normal_Square_Through;
    public int Normal_Pentagon_Through;
    //[Hard Mode]
    public int Hard_Circle_Through;
    public int Hard_WaterDrop_Through;
    public int Hard_Triangle_Through;
    public int Hard_Square_Through;
    public int Hard_Pentagon_Through;
    //[Color Mode]
    public int Color_Circle_Through;
    public int Color_WaterDrop_Through;
    public int Color_Triangle_Through;
    public int Color_Square_Through;
    public int Color_Pentagon_Through;
    //[All_Mode]
    public int All_Mode_Total_Circle_Through;
    public int All_Mode_Total_WaterDrop_Through;
    public int All_Mode_Total_Triangle_Through;
    public int All_Mode_Total_Square_Through;
    public int All_Mode_Total_Pentagon_Through;
    //[Achivement_count]
    public int Achivement_Count;
}

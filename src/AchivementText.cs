/*
 * Fills an achievement list on screen from counters and unlock flags held by a SaveManager, once,
 * when the component starts. Two Transform arrays share one index per achievement. A first pass
 * writes "current / target" progress text into the Text two levels below each English entry. A
 * second pass handles every unlock flag that is true: it replaces that text with the target alone
 * and switches on child 1 of both the English and the Korean entry at the same index. The passes
 * must run in that order, because the second overwrites what the first wrote. Nothing here writes
 * back to SaveManager or runs again after Start.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Holds no state of its own beyond the inspector references, and all its work happens in Start.
/// The two arrays are the only mapping from achievement index to UI entry. Reordering either array
/// in the scene changes which counter and flag each entry shows, and no check catches it.
/// </summary>
public class AchivementText : MonoBehaviour
{
    /// <summary>
    /// Source of every counter and flag read below; this script only reads from it. It must be
    /// assigned before Start runs. The first statement of Start dereferences it, so a missing
    /// reference throws at once and leaves every entry as the scene set it. The values shown are
    /// whatever it holds when this Start executes.
    /// </summary>
    public  SaveManager savemanager;

    /// <summary>
    /// Parallel lists: element i of both arrays must be the same achievement. EngAchivementtt is
    /// indexed from 0 to 114 unconditionally in the first pass. Element 115 of either array, and
    /// every KorAchivementtt element, is touched only inside an if block, so a missing element
    /// throws only when its flag is true. English entries need child 0 with its own child 0
    /// carrying a Text, plus child 1. Korean entries need only child 1.
    /// </summary>
    public Transform[] EngAchivementtt, KorAchivementtt;

    /// <summary>
    /// Unity calls Start once per component lifetime, so counters that change later in the same
    /// scene are not reflected until the component is created again. The first pass covers indices
    /// 0 to 114. The second pass covers 0 to 115 and works on the same objects.
    /// </summary>
    void Start()
    {
        // First pass. Each line walks child 0, then its child 0, fetches the Text and writes
        // counter, slash and target. Combo counters are concatenated to the string directly, so
        // they print with their default ToString; a Normal_Combo of 7 gives "7 / 10". Indices 0 to
        // 5 all read Normal_Combo, with targets 10, 20, 30, 40, 50 and 100.
        EngAchivementtt[0].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Combo + " / 10";
        // Nothing is cached between lines; every line repeats the GetChild and GetComponent
        // lookups. A missing child or Text at any index throws at that line. The rest of Start,
        // including every unlock marker, is then skipped.
        EngAchivementtt[1].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Combo + " / 20";
        EngAchivementtt[2].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Combo + " / 30";
        EngAchivementtt[3].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Combo + " / 40";
        EngAchivementtt[4].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Combo + " / 50";
        // One counter feeds all six labels of its block. A Normal_Combo of 45 shows "45 / 50" at
        // index 4 and "45 / 100" at index 5 at the same time.
        EngAchivementtt[5].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Combo + " / 100";

        // Indices 6 to 11 repeat the same six targets for Hard_Combo. A Hard combo entry sits 6
        // above its Normal counterpart, so Hard 40 is index 3 + 6 = 9.
        EngAchivementtt[6].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Combo + " / 10";
        EngAchivementtt[7].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Combo + " / 20";
        EngAchivementtt[8].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Combo + " / 30";
        EngAchivementtt[9].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Combo + " / 40";
        EngAchivementtt[10].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Combo + " / 50";
        EngAchivementtt[11].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Combo + " / 100";

        // Indices 12 to 17 repeat the pattern for Color_Combo, 12 above Normal. Each of the three
        // mode blocks holds exactly six entries.
        EngAchivementtt[12].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Combo + " / 10";
        EngAchivementtt[13].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Combo + " / 20";
        EngAchivementtt[14].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Combo + " / 30";
        EngAchivementtt[15].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Combo + " / 40";
        EngAchivementtt[16].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Combo + " / 50";
        EngAchivementtt[17].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Combo + " / 100";

        // Indices 18 to 24 hold seven targets for All_Mode_Total_Combo, from 1000 to 4000 in steps
        // of 500. The index is 18 + (target − 1000) / 500, so 2500 gives 18 + 3 = 21.
        EngAchivementtt[18].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.All_Mode_Total_Combo + " / 1000";
        EngAchivementtt[19].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.All_Mode_Total_Combo + " / 1500";
        EngAchivementtt[20].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.All_Mode_Total_Combo + " / 2000";
        EngAchivementtt[21].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.All_Mode_Total_Combo + " / 2500";
        EngAchivementtt[22].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.All_Mode_Total_Combo + " / 3000";
        EngAchivementtt[23].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.All_Mode_Total_Combo + " / 3500";
        EngAchivementtt[24].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.All_Mode_Total_Combo + " / 4000";

        // Distance entries format the counter with ToString("f0"), which prints no decimal places,
        // and put an "M" after the target. When a distance is fractional, the fraction does not
        // appear, so 123.4 shows as "123 / 150M". Indices 25 to 28 are Normal_Distance at 50, 100,
        // 150 and 200.
        EngAchivementtt[25].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Distance.ToString("f0") + " / 50M";
        EngAchivementtt[26].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Distance.ToString("f0") + " / 100M";
        EngAchivementtt[27].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Distance.ToString("f0") + " / 150M";
        EngAchivementtt[28].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Distance.ToString("f0") + " / 200M";
        // Indices 29 to 32 repeat the four distance targets for Hard_Distance. Each per-mode
        // distance block is four entries long.
        EngAchivementtt[29].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Distance.ToString("f0") + " / 50M";
        EngAchivementtt[30].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Distance.ToString("f0") + " / 100M";
        EngAchivementtt[31].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Distance.ToString("f0") + " / 150M";
        EngAchivementtt[32].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Distance.ToString("f0") + " / 200M";
        // Indices 33 to 36 do the same for Color_Distance, closing the three per-mode distance
        // blocks.
        EngAchivementtt[33].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Distance.ToString("f0") + " / 50M";
        EngAchivementtt[34].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Distance.ToString("f0") + " / 100M";
        EngAchivementtt[35].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Distance.ToString("f0") + " / 150M";
        EngAchivementtt[36].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Distance.ToString("f0") + " / 200M";
        // NoCrash_Distance gets six targets, 50 to 300 in steps of 50, at indices 37 to 42. That
        // is two more tiers than the per-mode distance blocks.
        EngAchivementtt[37].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.NoCrash_Distance.ToString("f0") + " / 50M";
        EngAchivementtt[38].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.NoCrash_Distance.ToString("f0") + " / 100M";
        EngAchivementtt[39].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.NoCrash_Distance.ToString("f0") + " / 150M";
        EngAchivementtt[40].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.NoCrash_Distance.ToString("f0") + " / 200M";
        EngAchivementtt[41].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.NoCrash_Distance.ToString("f0") + " / 250M";
        EngAchivementtt[42].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.NoCrash_Distance.ToString("f0") + " / 300M";
        // Hp_Under_50_Distance starts at 100 rather than 50, giving five targets from 100 to 300
        // at indices 43 to 47.
        EngAchivementtt[43].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hp_Under_50_Distance.ToString("f0") + " / 100M";
        EngAchivementtt[44].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hp_Under_50_Distance.ToString("f0") + " / 150M";
        EngAchivementtt[45].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hp_Under_50_Distance.ToString("f0") + " / 200M";
        EngAchivementtt[46].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hp_Under_50_Distance.ToString("f0") + " / 250M";
        EngAchivementtt[47].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hp_Under_50_Distance.ToString("f0") + " / 300M";
        // Cumulative_Distance uses targets 500, 1000, 2000, 3000 and 4000 at indices 48 to 52. The
        // first step is 500 and the rest are 1000, so no single step formula covers this block.
        EngAchivementtt[48].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Cumulative_Distance.ToString("f0") + " / 500M";
        EngAchivementtt[49].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Cumulative_Distance.ToString("f0") + " / 1000M";
        EngAchivementtt[50].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Cumulative_Distance.ToString("f0") + " / 2000M";
        EngAchivementtt[51].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Cumulative_Distance.ToString("f0") + " / 3000M";
        EngAchivementtt[52].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Cumulative_Distance.ToString("f0") + " / 4000M";

        // Total_Play has three uneven targets, 3, 50 and 100, at indices 53 to 55. With "f0" the
        // counter prints with no decimal part.
        EngAchivementtt[53].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Total_Play.ToString("f0") + " / 3";
        EngAchivementtt[54].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Total_Play.ToString("f0") + " / 50";
        EngAchivementtt[55].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Total_Play.ToString("f0") + " / 100";

        // Shape entries 56 to 100 are laid out tier first, then mode, then shape: index = 56 +
        // 15·tier + 5·mode + shape. Tier 0/1/2 is target 10/50/100, mode 0/1/2 is
        // Normal/Hard/Color, and shape 0 to 4 is Circle, WaterDrop, Triangle, Square, Pentagon.
        // Hard Triangle at 50 is 56 + 15 + 5 + 2 = 78.
        EngAchivementtt[56].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Circle_Through.ToString("f0") + " / 10";
        EngAchivementtt[57].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_WaterDrop_Through.ToString("f0") + " / 10";
        EngAchivementtt[58].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Triangle_Through.ToString("f0") + " / 10";
        EngAchivementtt[59].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Square_Through.ToString("f0") + " / 10";
        EngAchivementtt[60].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Pentagon_Through.ToString("f0") + " / 10";
        EngAchivementtt[61].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Circle_Through.ToString("f0") + " / 10";
        EngAchivementtt[62].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_WaterDrop_Through.ToString("f0") + " / 10";
        EngAchivementtt[63].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Triangle_Through.ToString("f0") + " / 10";
        EngAchivementtt[64].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Square_Through.ToString("f0") + " / 10";
        EngAchivementtt[65].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Pentagon_Through.ToString("f0") + " / 10";
        EngAchivementtt[66].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Circle_Through.ToString("f0") + " / 10";
        EngAchivementtt[67].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_WaterDrop_Through.ToString("f0") + " / 10";
        EngAchivementtt[68].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Triangle_Through.ToString("f0") + " / 10";
        EngAchivementtt[69].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Square_Through.ToString("f0") + " / 10";
        EngAchivementtt[70].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Pentagon_Through.ToString("f0") + " / 10";
        // Second tier: the same fifteen counters as indices 56 to 70, each shown against 50. Any
        // entry here sits 15 above its tier-10 entry.
        EngAchivementtt[71].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Circle_Through.ToString("f0") + " / 50";
        EngAchivementtt[72].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_WaterDrop_Through.ToString("f0") + " / 50";
        EngAchivementtt[73].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Triangle_Through.ToString("f0") + " / 50";
        EngAchivementtt[74].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Square_Through.ToString("f0") + " / 50";
        EngAchivementtt[75].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Pentagon_Through.ToString("f0") + " / 50";
        EngAchivementtt[76].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Circle_Through.ToString("f0") + " / 50";
        EngAchivementtt[77].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_WaterDrop_Through.ToString("f0") + " / 50";
        EngAchivementtt[78].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Triangle_Through.ToString("f0") + " / 50";
        EngAchivementtt[79].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Square_Through.ToString("f0") + " / 50";
        EngAchivementtt[80].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Pentagon_Through.ToString("f0") + " / 50";
        EngAchivementtt[81].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Circle_Through.ToString("f0") + " / 50";
        EngAchivementtt[82].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_WaterDrop_Through.ToString("f0") + " / 50";
        EngAchivementtt[83].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Triangle_Through.ToString("f0") + " / 50";
        EngAchivementtt[84].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Square_Through.ToString("f0") + " / 50";
        EngAchivementtt[85].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Pentagon_Through.ToString("f0") + " / 50";
        // Third tier: the same counters against 100, 30 above the tier-10 entry. Color Pentagon
        // lands at 70 + 30 = 100, the last per-mode shape entry.
        EngAchivementtt[86].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Circle_Through.ToString("f0") + " / 100";
        EngAchivementtt[87].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_WaterDrop_Through.ToString("f0") + " / 100";
        EngAchivementtt[88].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Triangle_Through.ToString("f0") + " / 100";
        EngAchivementtt[89].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Square_Through.ToString("f0") + " / 100";
        EngAchivementtt[90].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Normal_Pentagon_Through.ToString("f0") + " / 100";
        EngAchivementtt[91].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Circle_Through.ToString("f0") + " / 100";
        EngAchivementtt[92].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_WaterDrop_Through.ToString("f0") + " / 100";
        EngAchivementtt[93].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Triangle_Through.ToString("f0") + " / 100";
        EngAchivementtt[94].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Square_Through.ToString("f0") + " / 100";
        EngAchivementtt[95].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Hard_Pentagon_Through.ToString("f0") + " / 100";
        EngAchivementtt[96].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Circle_Through.ToString("f0") + " / 100";
        EngAchivementtt[97].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_WaterDrop_Through.ToString("f0") + " / 100";
        EngAchivementtt[98].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Triangle_Through.ToString("f0") + " / 100";
        EngAchivementtt[99].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Square_Through.ToString("f0") + " / 100";
        EngAchivementtt[100].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Color_Pentagon_Through.ToString("f0") + " / 100";

        // Indices 101 to 105 show the all-mode shape totals, in the same shape order as the
        // per-mode blocks. All five use a single target of 100.
        EngAchivementtt[101].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.All_Mode_Total_Circle_Through.ToString("f0") + " / 100";
        EngAchivementtt[102].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.All_Mode_Total_WaterDrop_Through.ToString("f0") + " / 100";
        EngAchivementtt[103].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.All_Mode_Total_Triangle_Through.ToString("f0") + " / 100";
        EngAchivementtt[104].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.All_Mode_Total_Square_Through.ToString("f0") + " / 100";
        EngAchivementtt[105].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.All_Mode_Total_Pentagon_Through.ToString("f0") + " / 100";

        // Achivement_Count targets run from 5 to 45 in steps of 5 at indices 106 to 114, so the
        // index is 105 + target / 5; 25 gives 110. Index 114 is the last entry that gets progress
        // text, and index 115 gets none in either pass.
        EngAchivementtt[106].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Achivement_Count.ToString("f0") + " / 5";
        EngAchivementtt[107].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Achivement_Count.ToString("f0") + " / 10";
        EngAchivementtt[108].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Achivement_Count.ToString("f0") + " / 15";
        EngAchivementtt[109].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Achivement_Count.ToString("f0") + " / 20";
        EngAchivementtt[110].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Achivement_Count.ToString("f0") + " / 25";
        EngAchivementtt[111].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Achivement_Count.ToString("f0") + " / 30";
        EngAchivementtt[112].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Achivement_Count.ToString("f0") + " / 35";
        EngAchivementtt[113].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Achivement_Count.ToString("f0") + " / 40";
        EngAchivementtt[114].GetChild(0).GetChild(0).GetComponent<Text>().text = savemanager.Achivement_Count.ToString("f0") + " / 45";


        // Second pass. It must follow the first, since it overwrites the same Text; run the other
        // way round, the progress string would replace the completed label. Each flag is tested on
        // its own, with no link to its counter or to lower tiers. A higher tier can therefore be
        // marked while a lower one is not, and several tiers of one counter can be marked
        // together.
        if (savemanager.Normal_Combo10)
        {
            // The completed label keeps only the target and drops the current value. A
            // Normal_Combo of 37 with this flag set shows "10" instead of "37 / 10".
            EngAchivementtt[0].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            // Child 1 is only ever switched on in this script, never off. For an entry whose flag
            // is false to look unfinished, child 1 must already be inactive in the scene.
            EngAchivementtt[0].GetChild(1).gameObject.SetActive(true);
            // The Korean entry at the same index gets the same marker. This script never changes
            // any Korean entry's text, so only the English entries carry progress or target
            // numbers.
            KorAchivementtt[0].GetChild(1).gameObject.SetActive(true);
        }
        // Each block below repeats the same three steps with its own index and label. Adding an
        // achievement takes a progress line in the first pass and a block here, both using the
        // same index, which must match in both arrays.
        if (savemanager.Normal_Combo20)
        {
            EngAchivementtt[1].GetChild(0).GetChild(0).GetComponent<Text>().text = "20";
            EngAchivementtt[1].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[1].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_Combo30)
        {
            EngAchivementtt[2].GetChild(0).GetChild(0).GetComponent<Text>().text = "30";
            EngAchivementtt[2].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[2].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_Combo40)
        {
            EngAchivementtt[3].GetChild(0).GetChild(0).GetComponent<Text>().text = "40";
            EngAchivementtt[3].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[3].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_Combo50)
        {
            EngAchivementtt[4].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[4].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[4].GetChild(1).gameObject.SetActive(true);
        }
        // The last Normal combo block, index 5, labels "100" to match the jump from 50 to 100 in
        // the first pass.
        if (savemanager.Normal_Combo100)
        {
            EngAchivementtt[5].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[5].GetChild(1).gameObject.SetActive(true);
            // After these six blocks, Normal combo entries with a true flag read only their
            // target. The rest keep the "current / target" text from the first pass.
            KorAchivementtt[5].GetChild(1).gameObject.SetActive(true);
        }

        // Hard combo flags map to indices 6 to 11 with the same six labels, keeping the offset of
        // 6 from the Normal blocks.
        if (savemanager.Hard_Combo10)
        {
            EngAchivementtt[6].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[6].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[6].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_Combo20)
        {
            EngAchivementtt[7].GetChild(0).GetChild(0).GetComponent<Text>().text = "20";
            EngAchivementtt[7].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[7].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_Combo30)
        {
            EngAchivementtt[8].GetChild(0).GetChild(0).GetComponent<Text>().text = "30";
            EngAchivementtt[8].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[8].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_Combo40)
        {
            EngAchivementtt[9].GetChild(0).GetChild(0).GetComponent<Text>().text = "40";
            EngAchivementtt[9].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[9].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_Combo50)
        {
            EngAchivementtt[10].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[10].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[10].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_Combo100)
        {
            EngAchivementtt[11].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[11].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[11].GetChild(1).gameObject.SetActive(true);
        }

        // Color combo flags use indices 12 to 17. Each label matches the target used for that
        // index in the first pass.
        if (savemanager.Color_Combo10)
        {
            EngAchivementtt[12].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[12].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[12].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_Combo20)
        {
            EngAchivementtt[13].GetChild(0).GetChild(0).GetComponent<Text>().text = "20";
            EngAchivementtt[13].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[13].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_Combo30)
        {
            EngAchivementtt[14].GetChild(0).GetChild(0).GetComponent<Text>().text = "30";
            EngAchivementtt[14].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[14].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_Combo40)
        {
            EngAchivementtt[15].GetChild(0).GetChild(0).GetComponent<Text>().text = "40";
            EngAchivementtt[15].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[15].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_Combo50)
        {
            EngAchivementtt[16].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[16].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[16].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_Combo100)
        {
            EngAchivementtt[17].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[17].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[17].GetChild(1).gameObject.SetActive(true);
        }

        // Total combo flags use indices 18 to 24. The label is the bare number, without the "M"
        // that distance labels carry.
        if (savemanager.All_Mode_Total_Combo_1000)
        {
            EngAchivementtt[18].GetChild(0).GetChild(0).GetComponent<Text>().text = "1000";
            EngAchivementtt[18].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[18].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.All_Mode_Total_Combo_1500)
        {
            EngAchivementtt[19].GetChild(0).GetChild(0).GetComponent<Text>().text = "1500";
            EngAchivementtt[19].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[19].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.All_Mode_Total_Combo_2000)
        {
            EngAchivementtt[20].GetChild(0).GetChild(0).GetComponent<Text>().text = "2000";
            EngAchivementtt[20].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[20].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.All_Mode_Total_Combo_2500)
        {
            EngAchivementtt[21].GetChild(0).GetChild(0).GetComponent<Text>().text = "2500";
            EngAchivementtt[21].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[21].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.All_Mode_Total_Combo_3000)
        {
            EngAchivementtt[22].GetChild(0).GetChild(0).GetComponent<Text>().text = "3000";
            EngAchivementtt[22].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[22].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.All_Mode_Total_Combo_3500)
        {
            EngAchivementtt[23].GetChild(0).GetChild(0).GetComponent<Text>().text = "3500";
            EngAchivementtt[23].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[23].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.All_Mode_Total_Combo_4000)
        {
            EngAchivementtt[24].GetChild(0).GetChild(0).GetComponent<Text>().text = "4000";
            EngAchivementtt[24].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[24].GetChild(1).gameObject.SetActive(true);
        }

        // Distance flags write labels ending in "M", matching the progress format. A completed
        // entry at index 25 reads "50M" where it read, for example, "37 / 50M" after the first
        // pass.
        if (savemanager.Normal_50M)
        {
            EngAchivementtt[25].GetChild(0).GetChild(0).GetComponent<Text>().text = "50M";
            EngAchivementtt[25].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[25].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_100M)
        {
            EngAchivementtt[26].GetChild(0).GetChild(0).GetComponent<Text>().text = "100M";
            EngAchivementtt[26].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[26].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_150M)
        {
            EngAchivementtt[27].GetChild(0).GetChild(0).GetComponent<Text>().text = "150M";
            EngAchivementtt[27].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[27].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_200M)
        {
            EngAchivementtt[28].GetChild(0).GetChild(0).GetComponent<Text>().text = "200M";
            EngAchivementtt[28].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[28].GetChild(1).gameObject.SetActive(true);
        }

        // Hard distance flags, indices 29 to 32, with the same four labels as the Normal distance
        // blocks.
        if (savemanager.Hard_50M)
        {
            EngAchivementtt[29].GetChild(0).GetChild(0).GetComponent<Text>().text = "50M";
            EngAchivementtt[29].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[29].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_100M)
        {
            EngAchivementtt[30].GetChild(0).GetChild(0).GetComponent<Text>().text = "100M";
            EngAchivementtt[30].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[30].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_150M)
        {
            EngAchivementtt[31].GetChild(0).GetChild(0).GetComponent<Text>().text = "150M";
            EngAchivementtt[31].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[31].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_200M)
        {
            EngAchivementtt[32].GetChild(0).GetChild(0).GetComponent<Text>().text = "200M";
            EngAchivementtt[32].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[32].GetChild(1).gameObject.SetActive(true);
        }

        // Color distance flags, indices 33 to 36, closing the per-mode distance group.
        if (savemanager.Color_50M)
        {
            EngAchivementtt[33].GetChild(0).GetChild(0).GetComponent<Text>().text = "50M";
            EngAchivementtt[33].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[33].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_100M)
        {
            EngAchivementtt[34].GetChild(0).GetChild(0).GetComponent<Text>().text = "100M";
            EngAchivementtt[34].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[34].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_150M)
        {
            EngAchivementtt[35].GetChild(0).GetChild(0).GetComponent<Text>().text = "150M";
            EngAchivementtt[35].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[35].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_200M)
        {
            EngAchivementtt[36].GetChild(0).GetChild(0).GetComponent<Text>().text = "200M";
            EngAchivementtt[36].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[36].GetChild(1).gameObject.SetActive(true);
        }

        // NoCrash flags cover six tiers at indices 37 to 42, up to "300M".
        if (savemanager.NoCrash_50M)
        {
            EngAchivementtt[37].GetChild(0).GetChild(0).GetComponent<Text>().text = "50M";
            EngAchivementtt[37].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[37].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.NoCrash_100M)
        {
            EngAchivementtt[38].GetChild(0).GetChild(0).GetComponent<Text>().text = "100M";
            EngAchivementtt[38].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[38].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.NoCrash_150M)
        {
            EngAchivementtt[39].GetChild(0).GetChild(0).GetComponent<Text>().text = "150M";
            EngAchivementtt[39].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[39].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.NoCrash_200M)
        {
            EngAchivementtt[40].GetChild(0).GetChild(0).GetComponent<Text>().text = "200M";
            EngAchivementtt[40].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[40].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.NoCrash_250M)
        {
            EngAchivementtt[41].GetChild(0).GetChild(0).GetComponent<Text>().text = "250M";
            EngAchivementtt[41].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[41].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.NoCrash_300M)
        {
            EngAchivementtt[42].GetChild(0).GetChild(0).GetComponent<Text>().text = "300M";
            EngAchivementtt[42].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[42].GetChild(1).gameObject.SetActive(true);
        }

        // Hp_Under_50 flags start at the 100M tier, index 43. This matches the first pass, which
        // has no 50M entry for this counter.
        if (savemanager.Hp_Under_50_100M)
        {
            EngAchivementtt[43].GetChild(0).GetChild(0).GetComponent<Text>().text = "100M";
            EngAchivementtt[43].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[43].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hp_Under_50_150M)
        {
            EngAchivementtt[44].GetChild(0).GetChild(0).GetComponent<Text>().text = "150M";
            EngAchivementtt[44].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[44].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hp_Under_50_200M)
        {
            EngAchivementtt[45].GetChild(0).GetChild(0).GetComponent<Text>().text = "200M";
            EngAchivementtt[45].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[45].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hp_Under_50_250M)
        {
            EngAchivementtt[46].GetChild(0).GetChild(0).GetComponent<Text>().text = "250M";
            EngAchivementtt[46].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[46].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hp_Under_50_300M)
        {
            EngAchivementtt[47].GetChild(0).GetChild(0).GetComponent<Text>().text = "300M";
            EngAchivementtt[47].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[47].GetChild(1).gameObject.SetActive(true);
        }

        // Cumulative flags cover indices 48 to 52, labelled "500M" to "4000M" with the uneven
        // steps of the first pass.
        if (savemanager.Cumulative_500M)
        {
            EngAchivementtt[48].GetChild(0).GetChild(0).GetComponent<Text>().text = "500M";
            EngAchivementtt[48].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[48].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Cumulative_1000M)
        {
            EngAchivementtt[49].GetChild(0).GetChild(0).GetComponent<Text>().text = "1000M";
            EngAchivementtt[49].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[49].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Cumulative_2000M)
        {
            EngAchivementtt[50].GetChild(0).GetChild(0).GetComponent<Text>().text = "2000M";
            EngAchivementtt[50].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[50].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Cumulative_3000M)
        {
            EngAchivementtt[51].GetChild(0).GetChild(0).GetComponent<Text>().text = "3000M";
            EngAchivementtt[51].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[51].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Cumulative_4000M)
        {
            EngAchivementtt[52].GetChild(0).GetChild(0).GetComponent<Text>().text = "4000M";
            EngAchivementtt[52].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[52].GetChild(1).gameObject.SetActive(true);
        }

        // Total_Play flags cover indices 53 to 55. Their labels have no unit suffix.
        if (savemanager.Total_Play_3)
        {
            EngAchivementtt[53].GetChild(0).GetChild(0).GetComponent<Text>().text = "3";
            EngAchivementtt[53].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[53].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Total_Play_50)
        {
            EngAchivementtt[54].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[54].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[54].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Total_Play_100)
        {
            EngAchivementtt[55].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[55].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[55].GetChild(1).gameObject.SetActive(true);
        }

        // Shape flags follow the tier, mode, shape layout of the first pass. Normal shapes at tier
        // 10 occupy indices 56 to 60 in Circle, WaterDrop, Triangle, Square, Pentagon order.
        if (savemanager.Normal_Circle_Through_10)
        {
            EngAchivementtt[56].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[56].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[56].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_WaterDrop_Through_10)
        {
            EngAchivementtt[57].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[57].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[57].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_Triangle_Through_10)
        {
            EngAchivementtt[58].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[58].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[58].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_Square_Through_10)
        {
            EngAchivementtt[59].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[59].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[59].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_Pentagon_Through_10)
        {
            EngAchivementtt[60].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[60].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[60].GetChild(1).gameObject.SetActive(true);
        }

        // Hard shapes at tier 10 occupy indices 61 to 65, five above their Normal counterparts.
        if (savemanager.Hard_Circle_Through_10)
        {
            EngAchivementtt[61].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[61].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[61].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_WaterDrop_Through_10)
        {
            EngAchivementtt[62].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[62].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[62].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_Triangle_Through_10)
        {
            EngAchivementtt[63].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[63].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[63].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_Square_Through_10)
        {
            EngAchivementtt[64].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[64].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[64].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_Pentagon_Through_10)
        {
            EngAchivementtt[65].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[65].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[65].GetChild(1).gameObject.SetActive(true);
        }

        // Color shapes at tier 10 occupy indices 66 to 70, ending the first tier.
        if (savemanager.Color_Circle_Through_10)
        {
            EngAchivementtt[66].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[66].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[66].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_WaterDrop_Through_10)
        {
            EngAchivementtt[67].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[67].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[67].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_Triangle_Through_10)
        {
            EngAchivementtt[68].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[68].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[68].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_Square_Through_10)
        {
            EngAchivementtt[69].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[69].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[69].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_Pentagon_Through_10)
        {
            EngAchivementtt[70].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[70].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[70].GetChild(1).gameObject.SetActive(true);
        }

        // Tier 50 starts at index 71, fifteen above the tier-10 blocks, and every label here is
        // "50".
        if (savemanager.Normal_Circle_Through_50)
        {
            EngAchivementtt[71].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[71].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[71].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_WaterDrop_Through_50)
        {
            EngAchivementtt[72].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[72].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[72].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_Triangle_Through_50)
        {
            EngAchivementtt[73].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[73].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[73].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_Square_Through_50)
        {
            EngAchivementtt[74].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[74].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[74].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_Pentagon_Through_50)
        {
            EngAchivementtt[75].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[75].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[75].GetChild(1).gameObject.SetActive(true);
        }

        // Hard shapes at tier 50 occupy indices 76 to 80.
        if (savemanager.Hard_Circle_Through_50)
        {
            EngAchivementtt[76].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[76].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[76].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_WaterDrop_Through_50)
        {
            EngAchivementtt[77].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[77].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[77].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_Triangle_Through_50)
        {
            EngAchivementtt[78].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[78].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[78].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_Square_Through_50)
        {
            EngAchivementtt[79].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[79].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[79].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_Pentagon_Through_50)
        {
            EngAchivementtt[80].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[80].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[80].GetChild(1).gameObject.SetActive(true);
        }

        // Color shapes at tier 50 occupy indices 81 to 85.
        if (savemanager.Color_Circle_Through_50)
        {
            EngAchivementtt[81].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[81].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[81].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_WaterDrop_Through_50)
        {
            EngAchivementtt[82].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[82].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[82].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_Triangle_Through_50)
        {
            EngAchivementtt[83].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[83].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[83].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_Square_Through_50)
        {
            EngAchivementtt[84].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[84].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[84].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_Pentagon_Through_50)
        {
            EngAchivementtt[85].GetChild(0).GetChild(0).GetComponent<Text>().text = "50";
            EngAchivementtt[85].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[85].GetChild(1).gameObject.SetActive(true);
        }

        // Tier 100 starts at index 86, thirty above tier 10, with "100" labels.
        if (savemanager.Normal_Circle_Through_100)
        {
            EngAchivementtt[86].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[86].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[86].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_WaterDrop_Through_100)
        {
            EngAchivementtt[87].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[87].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[87].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_Triangle_Through_100)
        {
            EngAchivementtt[88].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[88].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[88].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_Square_Through_100)
        {
            EngAchivementtt[89].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[89].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[89].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Normal_Pentagon_Through_100)
        {
            EngAchivementtt[90].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[90].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[90].GetChild(1).gameObject.SetActive(true);
        }

        // Hard shapes at tier 100 occupy indices 91 to 95.
        if (savemanager.Hard_Circle_Through_100)
        {
            EngAchivementtt[91].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[91].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[91].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_WaterDrop_Through_100)
        {
            EngAchivementtt[92].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[92].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[92].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_Triangle_Through_100)
        {
            EngAchivementtt[93].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[93].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[93].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_Square_Through_100)
        {
            EngAchivementtt[94].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[94].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[94].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Hard_Pentagon_Through_100)
        {
            EngAchivementtt[95].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[95].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[95].GetChild(1).gameObject.SetActive(true);
        }
        // Color shapes at tier 100 occupy indices 96 to 100, the last of the per-mode shape
        // entries.
        if (savemanager.Color_Circle_Through_100)
        {
            EngAchivementtt[96].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[96].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[96].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_WaterDrop_Through_100)
        {
            EngAchivementtt[97].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[97].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[97].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_Triangle_Through_100)
        {
            EngAchivementtt[98].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[98].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[98].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_Square_Through_100)
        {
            EngAchivementtt[99].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[99].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[99].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Color_Pentagon_Through_100)
        {
            EngAchivementtt[100].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[100].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[100].GetChild(1).gameObject.SetActive(true);
        }


        // All-mode shape total flags cover indices 101 to 105, all labelled "100" to match their
        // single target.
        if (savemanager.All_Mode_Total_Circle_Through_100)
        {
            EngAchivementtt[101].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[101].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[101].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.All_Mode_Total_WaterDrop_Through_100)
        {
            EngAchivementtt[102].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[102].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[102].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.All_Mode_Total_Triangle_Through_100)
        {
            EngAchivementtt[103].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[103].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[103].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.All_Mode_Total_Square_Through_100)
        {
            EngAchivementtt[104].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[104].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[104].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.All_Mode_Total_Pentagon_Through_100)
        {
            EngAchivementtt[105].GetChild(0).GetChild(0).GetComponent<Text>().text = "100";
            EngAchivementtt[105].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[105].GetChild(1).gameObject.SetActive(true);
        }


        // Achivement_ flags cover indices 106 to 114, and each label is the count target.
        // Achivement_25 writes "25" at index 110.
        if (savemanager.Achivement_5)
        {
            EngAchivementtt[106].GetChild(0).GetChild(0).GetComponent<Text>().text = "5";
            EngAchivementtt[106].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[106].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Achivement_10)
        {
            EngAchivementtt[107].GetChild(0).GetChild(0).GetComponent<Text>().text = "10";
            EngAchivementtt[107].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[107].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Achivement_15)
        {
            EngAchivementtt[108].GetChild(0).GetChild(0).GetComponent<Text>().text = "15";
            EngAchivementtt[108].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[108].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Achivement_20)
        {
            EngAchivementtt[109].GetChild(0).GetChild(0).GetComponent<Text>().text = "20";
            EngAchivementtt[109].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[109].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Achivement_25)
        {
            EngAchivementtt[110].GetChild(0).GetChild(0).GetComponent<Text>().text = "25";
            EngAchivementtt[110].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[110].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Achivement_30)
        {
            EngAchivementtt[111].GetChild(0).GetChild(0).GetComponent<Text>().text = "30";
            EngAchivementtt[111].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[111].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Achivement_35)
        {
            EngAchivementtt[112].GetChild(0).GetChild(0).GetComponent<Text>().text = "35";
            EngAchivementtt[112].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[112].GetChild(1).gameObject.SetActive(true);
        }
        if (savemanager.Achivement_40)
        {
            EngAchivementtt[113].GetChild(0).GetChild(0).GetComponent<Text>().text = "40";
            EngAchivementtt[113].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[113].GetChild(1).gameObject.SetActive(true);
        }
        // The last block that writes a label. Index 114 pairs with the 45 target from the first
        // pass.
        if (savemanager.Achivement_45)
        {
            EngAchivementtt[114].GetChild(0).GetChild(0).GetComponent<Text>().text = "45";
            EngAchivementtt[114].GetChild(1).gameObject.SetActive(true);
            KorAchivementtt[114].GetChild(1).gameObject.SetActive(true);
        }

        // Index 115 gets no progress text in either pass; only its markers change. Its child 0 is
        // never read, so whatever text the scene gives it stays. A 116th element in either array
        // is indexed only when this flag is true.
        if (savemanager.Go_To_FaceBook)
        {
            // Unlike every other block, no label is written here, only the English marker.
            EngAchivementtt[115].GetChild(1).gameObject.SetActive(true);
            // The matching Korean marker, so both language lists show this entry as done together.
            KorAchivementtt[115].GetChild(1).gameObject.SetActive(true);
        }
    }
}

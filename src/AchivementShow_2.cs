/*
 * Awards one-shot achievements by checking progress counters on a SaveManager once per frame.
 * Start launches one endless coroutine that walks a long else-if chain. Each branch compares one
 * counter with one threshold. The first branch whose threshold is met and whose flag on
 * savemanager is still false sets that flag and hands the matching Korean or English popup object,
 * with achivementparent, to AchivementShow.showAchivement. All but the last nine branches also add
 * one to Achivement_Count. Only one branch can run per pass, so goals reached together unlock on
 * consecutive frames, in chain order.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps no state of its own beyond four Inspector references. Every counter it reads and every
/// flag it writes lives on the SaveManager instance, so other code holding that instance sees an
/// award as soon as its flag turns true.
/// </summary>
public class AchivementShow_2 : MonoBehaviour
{
    /// <summary>
    /// Popups used when FontManager.Kor is false, one per achievement slot. The chain reads slots 0
    /// through 109, so this array needs at least 110 entries. Otherwise the first branch that
    /// reaches a missing slot throws IndexOutOfRangeException.
    /// </summary>
    [SerializeField]
    public GameObject[] Eng_AchivementPop_ups;

    /// <summary>
    /// Popups used when FontManager.Kor is true. One index picks from both arrays, so slot n here
    /// must describe the same achievement as slot n in Eng_AchivementPop_ups, and this array also
    /// needs at least 110 entries.
    /// </summary>
    [SerializeField]
    public GameObject[] Kor_AchivementPop_ups;

    /// <summary>
    /// Supplies both the counters compared with thresholds and the boolean flags that mark each
    /// achievement as already awarded. Every pass reads it, so it must be assigned before the first
    /// frame of the coroutine runs.
    /// </summary>
    [SerializeField]
    public SaveManager savemanager;

    /// <summary>
    /// Passed unchanged with every popup to AchivementShow.showAchivement; this component does
    /// nothing else with it.
    /// </summary>
    [SerializeField]
    public Transform achivementparent;

    /// <summary>
    /// Runs once, when the component first becomes active, and starts the only loop this component
    /// has; nothing in this class stops it again.
    /// </summary>
    private void Start()
    {
        // A single coroutine instance means a single pass per frame, and that is what limits
        // awards to one per frame from this component.
        StartCoroutine(AchivementSucess());
    }

    /// <summary>
    /// Each pass makes at most one award and then yields for a frame. A pass that finds nothing to
    /// award still evaluates every condition, up to 110 field comparisons. An exception thrown
    /// during a pass ends this coroutine, and no later achievement is checked until a new one is
    /// started. A null savemanager or a popup array shorter than the slot being read would throw
    /// such an exception.
    /// </summary>
    IEnumerator AchivementSucess()
    {
        // The loop has no exit condition. It ends only when Unity stops the coroutine, for example
        // when the GameObject is deactivated or destroyed.
        while (true)
        {            
            // Branch order is award order. On a fresh save with Normal_Combo at 25, the first pass
            // takes this branch. The next pass skips it because Normal_Combo10 is now true and
            // takes the 20 branch. The third pass finds 30 unmet and falls through to later
            // groups. The test is >=, so a counter exactly at 10 qualifies.
            if (savemanager.Normal_Combo >=10 && !savemanager.Normal_Combo10)
            {
                // Setting the flag makes the award one-shot. On every later pass this condition is
                // false even though Normal_Combo stays at or above 10, so the chain moves on. If
                // the flag is already true before the threshold is met, this award is skipped and
                // adds nothing to Achivement_Count.
                savemanager.Normal_Combo10 = true;

                // FontManager.Kor is read at the moment of each award rather than stored, so a
                // language change made elsewhere applies to the next popup shown. Both languages
                // use slot 0 here.
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[0], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[0], achivementparent); }
                // Each ordinary award adds exactly one. The count-based branches at the end of the
                // chain compare this total with their own thresholds.
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Combo >= 20 && !savemanager.Normal_Combo20)
            {
                // Second Normal_Combo tier, on slot 1. The group goes on through 30, 40, 50 and
                // 100 on slots 2 to 5, one slot per threshold, in ascending order.
                savemanager.Normal_Combo20 = true;
                // The popup is requested only after the flag is set, the same order as every other
                // branch, so nothing between the two steps can make this branch fire twice.
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[1], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[1], achivementparent); }

                // Achivement_Count rises once per frame at most here, because the else-if chain
                // allows one increment per pass.
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Combo >= 30 && !savemanager.Normal_Combo30)
            {
                // Whenever Normal_Combo is at least 30, the 10 and 20 thresholds are also met.
                // This branch is therefore reached only after Normal_Combo10 and Normal_Combo20
                // are set, so the tiers of a group are awarded strictly from lowest to highest.
                savemanager.Normal_Combo30 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[2], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[2], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Combo >= 40  && !savemanager.Normal_Combo40)
            {
                // Slot 3. If Normal_Combo goes from 0 to 45 between two frames, slots 0, 1, 2 and
                // 3 appear on four consecutive frames.
                savemanager.Normal_Combo40 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[3], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[3], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Combo >= 50 && !savemanager.Normal_Combo50)
            {
                // Slot 4. Because of the ordering above, a pending 40 award always holds this one
                // back by one frame.
                savemanager.Normal_Combo50 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[4], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[4], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Combo >= 100 && !savemanager.Normal_Combo100)
            {
                // The 100 tier closes the Normal_Combo group with slot 5. Nothing between 50 and
                // 100 is checked, so a combo of 99 leaves this group finished after five awards.
                savemanager.Normal_Combo100 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[5], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[5], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Combo >= 10 && !savemanager.Hard_Combo10)
            {
                // Hard_Combo uses the same six thresholds, 10, 20, 30, 40, 50 and 100, on slots 6
                // to 11. It is reached only on passes where every Normal_Combo branch is flagged
                // or unmet, so a pending Normal_Combo award delays it by a frame.
                savemanager.Hard_Combo10 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[6], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[6], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Combo >= 20 && !savemanager.Hard_Combo20)
            {
                // Slot 7. With Hard_Combo at 20 and Normal_Combo at 10 on a fresh save, the order
                // is Normal 10, then Hard 10, then Hard 20.
                savemanager.Hard_Combo20 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[7], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[7], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Combo >= 30 && !savemanager.Hard_Combo30)
            {
                // Slot 8; the slot for Hard_Combo tier k, counting from 0, is 6 + k, so the 30
                // tier at k = 2 gives 8.
                savemanager.Hard_Combo30 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[8], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[8], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Combo >= 40 && !savemanager.Hard_Combo40)
            {
                // Slot 9, for Hard_Combo reaching 40.
                savemanager.Hard_Combo40 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[9], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[9], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Combo >= 50 && !savemanager.Hard_Combo50)
            {
                // Slot 10. This and every other branch tests its own flag only, so flags cleared
                // by other code would let the award fire again on the next pass.
                savemanager.Hard_Combo50 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[10], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[10], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Combo >= 100 && !savemanager.Hard_Combo100)
            {
                // Last Hard_Combo tier, on slot 11; the next slots belong to Color_Combo.
                savemanager.Hard_Combo100 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[11], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[11], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Combo >= 10 && !savemanager.Color_Combo10)
            {
                // Color_Combo repeats the six-tier pattern on slots 12 to 17. Its slot is 12 + k
                // for tier k counted from 0, so the 40 tier, k = 3, reads slot 15.
                savemanager.Color_Combo10 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[12], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[12], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Combo >= 20 && !savemanager.Color_Combo20)
            {
                // Slot 13, reached once Color_Combo10 is set and Color_Combo is at least 20.
                savemanager.Color_Combo20 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[13], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[13], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Combo >= 30 && !savemanager.Color_Combo30)
            {
                // Slot 14.
                savemanager.Color_Combo30 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[14], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[14], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Combo >= 40 && !savemanager.Color_Combo40)
            {
                // Slot 15, matching the 12 + k rule.
                savemanager.Color_Combo40 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[15], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[15], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Combo >= 50 && !savemanager.Color_Combo50)
            {
                // Slot 16, for Color_Combo reaching 50.
                savemanager.Color_Combo50 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[16], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[16], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Combo >= 100 && !savemanager.Color_Combo100)
            {
                // Final per-mode combo award, on slot 17. By this point the chain has used 18
                // slots, six per mode.
                savemanager.Color_Combo100 = true;

                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[17], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[17], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.All_Mode_Total_Combo >= 1000 && !savemanager.All_Mode_Total_Combo_1000)
            {
                // All_Mode_Total_Combo awards run from 1000 to 4000 in steps of 500, on slots 18
                // to 24. As in every group, a pass takes only the lowest unflagged tier whose
                // threshold is met. A total of 2200 with no flags set yields 1000, 1500 and 2000
                // on three consecutive passes.
                savemanager.All_Mode_Total_Combo_1000 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[18], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[18], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.All_Mode_Total_Combo >= 1500 && !savemanager.All_Mode_Total_Combo_1500)
            {
                // Slot 19. The slot for threshold t is 18 + (t − 1000) / 500, so 1500 gives 19.
                savemanager.All_Mode_Total_Combo_1500 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[19], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[19], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.All_Mode_Total_Combo >= 2000 && !savemanager.All_Mode_Total_Combo_2000)
            {
                // Slot 20, for 2000.
                savemanager.All_Mode_Total_Combo_2000 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[20], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[20], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.All_Mode_Total_Combo >= 2500 && !savemanager.All_Mode_Total_Combo_2500)
            {
                // Slot 21, for 2500.
                savemanager.All_Mode_Total_Combo_2500 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[21], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[21], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.All_Mode_Total_Combo >= 3000 && !savemanager.All_Mode_Total_Combo_3000)
            {
                // Slot 22, for 3000.
                savemanager.All_Mode_Total_Combo_3000 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[22], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[22], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.All_Mode_Total_Combo >= 3500 && !savemanager.All_Mode_Total_Combo_3500)
            {
                // Slot 23, for 3500.
                savemanager.All_Mode_Total_Combo_3500 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[23], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[23], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.All_Mode_Total_Combo >= 4000 && !savemanager.All_Mode_Total_Combo_4000)
            {
                // Slot 24, the last combo award; 4000 gives 18 + 6 = 24.
                savemanager.All_Mode_Total_Combo_4000 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[24], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[24], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Normal Mode Distance*************//
            else if (savemanager.Normal_Distance >= 50 && !savemanager.Normal_50M)
            {
                // Distance groups start here. Normal_Distance has four tiers, 50, 100, 150 and
                // 200, on slots 25 to 28. The counter is compared exactly as stored, with no
                // rounding in this component.
                savemanager.Normal_50M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[25], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[25], achivementparent); }

                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Distance >= 100 && !savemanager.Normal_100M)
            {
                // Slot 26. Reached only after Normal_50M is set, because any distance of 100 or
                // more also meets the 50 threshold.
                savemanager.Normal_100M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[26], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[26], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Distance >= 150 && !savemanager.Normal_150M)             {
                // Slot 27.
                savemanager.Normal_150M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[27], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[27], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Distance >= 200 && !savemanager.Normal_200M)
            {
                // Slot 28, the last Normal_Distance tier. Distances above 200 award nothing more
                // in this group.
                savemanager.Normal_200M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[28], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[28], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Hard Mode Distance*************//

            else if (savemanager.Hard_Distance >= 50 && !savemanager.Hard_50M)
            {
                // Hard_Distance uses the same four tiers on slots 29 to 32. The slot is 29 + (d /
                // 50 − 1) for threshold d, so 150 gives 31.
                savemanager.Hard_50M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[29], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[29], achivementparent); }

                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Distance >= 100 && !savemanager.Hard_100M)
            {
                // Slot 30, for Hard_Distance reaching 100.
                savemanager.Hard_100M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[30], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[30], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Distance >= 150 && !savemanager.Hard_150M)
            {
                // Slot 31.
                savemanager.Hard_150M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[31], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[31], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Distance >= 200 && !savemanager.Hard_200M)
            {
                // Slot 32, closing the Hard_Distance group.
                savemanager.Hard_200M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[32], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[32], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Color Mode Distance*************//
            else if (savemanager.Color_Distance >= 50 && !savemanager.Color_50M)   
            {
                // Color_Distance repeats the four tiers on slots 33 to 36.
                savemanager.Color_50M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[33], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[33], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Distance >= 100 && !savemanager.Color_100M)
            {
                // Slot 34.
                savemanager.Color_100M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[34], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[34], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Distance >= 150 && !savemanager.Color_150M)
            {
                // Slot 35.
                savemanager.Color_150M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[35], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[35], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Distance >= 200 && !savemanager.Color_200M)
            {
                // Slot 36, the last Color_Distance tier.
                savemanager.Color_200M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[36], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[36], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************NoCrash Mode Distance*************//
            else if (savemanager.NoCrash_Distance >= 50 && !savemanager.NoCrash_50M)
            {
                // NoCrash_Distance has six tiers instead of four, 50 through 300 in steps of 50,
                // on slots 37 to 42.
                savemanager.NoCrash_50M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[37], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[37], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.NoCrash_Distance >= 100 && !savemanager.NoCrash_100M)
            {
                // Slot 38.
                savemanager.NoCrash_100M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[38], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[38], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.NoCrash_Distance >= 150 && !savemanager.NoCrash_150M)

            {
                // Slot 39.
                savemanager.NoCrash_150M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[39], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[39], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.NoCrash_Distance >= 200 && !savemanager.NoCrash_200M)
            {
                // Slot 40. The 250 and 300 tiers below exist only for this distance group.
                savemanager.NoCrash_200M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[40], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[40], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.NoCrash_Distance >= 250 && !savemanager.NoCrash_250M)
            {
                // Slot 41.
                savemanager.NoCrash_250M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[41], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[41], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.NoCrash_Distance >= 300 && !savemanager.NoCrash_300M)
            {
                // Slot 42. A NoCrash_Distance of 300 on a fresh save takes six passes to work
                // through this group.
                savemanager.NoCrash_300M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[42], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[42], achivementparent); }
                savemanager.Achivement_Count += 1;
            }


            //*******************************************************//
            //**********************Under_Hp_50% Mode Distance*************//

            else if (savemanager.Hp_Under_50_Distance >= 100 && !savemanager.Hp_Under_50_100M)
            {
                // Hp_Under_50_Distance has no 50 tier. Its five tiers start at 100 and rise by 50
                // to 300, on slots 43 to 47, so a value of 80 awards nothing here.
                savemanager.Hp_Under_50_100M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[43], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[43], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hp_Under_50_Distance >= 150 && !savemanager.Hp_Under_50_150M)
            {
                // Slot 44.
                savemanager.Hp_Under_50_150M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[44], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[44], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hp_Under_50_Distance >= 200 && !savemanager.Hp_Under_50_200M)
            {
                // Slot 45.
                savemanager.Hp_Under_50_200M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[45], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[45], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hp_Under_50_Distance >= 250 && !savemanager.Hp_Under_50_250M)
            {
                // Slot 46.
                savemanager.Hp_Under_50_250M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[46], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[46], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hp_Under_50_Distance >= 300 && !savemanager.Hp_Under_50_300M)
            {
                // Slot 47, the last Hp_Under_50_Distance tier.
                savemanager.Hp_Under_50_300M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[47], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[47], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Cumulative_Distance Mode Distance*************//
            else if (savemanager.Cumulative_Distance >= 500 && !savemanager.Cumulative_500M)
            {
                // Cumulative_Distance tiers are unevenly spaced: 500, then 1000 to 4000 in steps
                // of 1000, on slots 48 to 52. A value of 2500 awards the first three on three
                // passes.
                savemanager.Cumulative_500M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[48], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[48], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Cumulative_Distance >= 1000 && !savemanager.Cumulative_1000M)
            {
                // Slot 49.
                savemanager.Cumulative_1000M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[49], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[49], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Cumulative_Distance >= 2000 && !savemanager.Cumulative_2000M)
            {
                // Slot 50.
                savemanager.Cumulative_2000M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[50], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[50], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Cumulative_Distance >= 3000 && !savemanager.Cumulative_3000M)
            {
                // Slot 51.
                savemanager.Cumulative_3000M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[51], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[51], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Cumulative_Distance >= 4000 && !savemanager.Cumulative_4000M)
            {
                // Slot 52, the last distance award.
                savemanager.Cumulative_4000M = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[52], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[52], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Total_Play Mode*************//

            else if (savemanager.Total_Play >= 3 && !savemanager.Total_Play_3)
            {
                // Total_Play has three tiers, 3, 50 and 100, on slots 53 to 55.
                savemanager.Total_Play_3 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[53], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[53], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Total_Play >= 50 && !savemanager.Total_Play_50)
            {
                // Slot 54, reached once Total_Play_3 is set.
                savemanager.Total_Play_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[54], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[54], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Total_Play >= 100 && !savemanager.Total_Play_100)
            {
                // Slot 55, closing the Total_Play group.
                savemanager.Total_Play_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[55], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[55], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Normal_Mode_Circle_Through*************//

            else if (savemanager.Normal_Circle_Through >= 10 && !savemanager.Normal_Circle_Through_10)
            {
                // Shape groups are ordered by tier first and by shape second. All five 10-tier
                // awards for Normal mode, Circle, WaterDrop, Triangle, Square and Pentagon on
                // slots 56 to 60, come before any 50-tier award. With Normal_Circle_Through at 60,
                // Normal_WaterDrop_Through at 12 and no flags set, the order is Circle 10,
                // WaterDrop 10, then Circle 50.
                savemanager.Normal_Circle_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[56], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[56], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_WaterDrop_Through >= 10 && !savemanager.Normal_WaterDrop_Through_10)
            {
                // Slot 57. This branch is checked only when the Circle 10 branch did not fire on
                // this pass.
                savemanager.Normal_WaterDrop_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[57], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[57], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Triangle_Through >= 10 && !savemanager.Normal_Triangle_Through_10)
            {
                // Slot 58.
                savemanager.Normal_Triangle_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[58], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[58], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Square_Through >= 10 && !savemanager.Normal_Square_Through_10)
            {
                // Slot 59.
                savemanager.Normal_Square_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[59], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[59], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Pentagon_Through >= 10 && !savemanager.Normal_Pentagon_Through_10)
            {
                // Slot 60, the last Normal 10-tier shape award.
                savemanager.Normal_Pentagon_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[60], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[60], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Normal_Mode_Circle_Through_50*************//

            else if (savemanager.Normal_Circle_Through >= 50 && !savemanager.Normal_Circle_Through_50)
            {
                // 50 tier for the same five Normal shapes, on slots 61 to 65 in the same shape
                // order, each five slots after its 10-tier partner.
                savemanager.Normal_Circle_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[61], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[61], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_WaterDrop_Through >= 50 && !savemanager.Normal_WaterDrop_Through_50)
            {
                // Slot 62. Reached only once Normal_WaterDrop_Through_10 is set, since any count
                // of 50 or more also meets the 10 threshold.
                savemanager.Normal_WaterDrop_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[62], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[62], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Triangle_Through >= 50 && !savemanager.Normal_Triangle_Through_50)
            {
                // Slot 63.
                savemanager.Normal_Triangle_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[63], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[63], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Square_Through >= 50 && !savemanager.Normal_Square_Through_50)
            {
                // Slot 64.
                savemanager.Normal_Square_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[64], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[64], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Pentagon_Through >= 50 && !savemanager.Normal_Pentagon_Through_50)
            {
                // Slot 65.
                savemanager.Normal_Pentagon_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[65], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[65], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Normal_Mode_Circle_Through_100*************//

            else if (savemanager.Normal_Circle_Through >= 100 && !savemanager.Normal_Circle_Through_100)
            {
                // 100 tier, slots 66 to 70. For Normal shapes the slot is 56 + 5 × t + p, with t
                // being 0, 1 or 2 for the 10, 50 and 100 tiers and p running from 0 for Circle to
                // 4 for Pentagon. Square at 100 gives 56 + 10 + 3 = 69.
                savemanager.Normal_Circle_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[66], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[66], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_WaterDrop_Through >= 100 && !savemanager.Normal_WaterDrop_Through_100)
            {
                // Slot 67.
                savemanager.Normal_WaterDrop_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[67], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[67], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Triangle_Through >= 100 && !savemanager.Normal_Triangle_Through_100)
            {
                // Slot 68.
                savemanager.Normal_Triangle_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[68], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[68], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Square_Through >= 100 && !savemanager.Normal_Square_Through_100)
            {
                // Slot 69.
                savemanager.Normal_Square_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[69], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[69], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Normal_Pentagon_Through >= 100 && !savemanager.Normal_Pentagon_Through_100)
            {
                // Slot 70, the last Normal shape award.
                savemanager.Normal_Pentagon_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[70], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[70], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Hard_Mode_Circle_Through*************//

            else if (savemanager.Hard_Circle_Through >= 10 && !savemanager.Hard_Circle_Through_10)
            {
                // Hard shapes use the same layout starting at 71, so the slot is 71 + 5 × t + p;
                // Pentagon at 50 gives 71 + 5 + 4 = 80.
                savemanager.Hard_Circle_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[71], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[71], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_WaterDrop_Through >= 10 && !savemanager.Hard_WaterDrop_Through_10)
            {
                // Slot 72.
                savemanager.Hard_WaterDrop_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[72], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[72], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Triangle_Through >= 10 && !savemanager.Hard_Triangle_Through_10)
            {
                // Slot 73.
                savemanager.Hard_Triangle_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[73], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[73], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Square_Through >= 10 && !savemanager.Hard_Square_Through_10)
            {
                // Slot 74.
                savemanager.Hard_Square_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[74], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[74], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Pentagon_Through >= 10 && !savemanager.Hard_Pentagon_Through_10)
            {
                // Slot 75.
                savemanager.Hard_Pentagon_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[75], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[75], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Hard_Mode_Circle_Through_50*************//

            else if (savemanager.Hard_Circle_Through >= 50 && !savemanager.Hard_Circle_Through_50)
            {
                // Hard shapes, 50 tier, slots 76 to 80.
                savemanager.Hard_Circle_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[76], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[76], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_WaterDrop_Through >= 50 && !savemanager.Hard_WaterDrop_Through_50)
            {
                // Slot 77.
                savemanager.Hard_WaterDrop_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[77], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[77], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Triangle_Through >= 50 && !savemanager.Hard_Triangle_Through_50)
            {
                // Slot 78.
                savemanager.Hard_Triangle_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[78], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[78], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Square_Through >= 50 && !savemanager.Hard_Square_Through_50)
            {
                // Slot 79.
                savemanager.Hard_Square_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[79], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[79], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Pentagon_Through >= 50 && !savemanager.Hard_Pentagon_Through_50)
            {
                // Slot 80.
                savemanager.Hard_Pentagon_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[80], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[80], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Hard_Mode_Circle_Through_100*************//

            else if (savemanager.Hard_Circle_Through >= 100 && !savemanager.Hard_Circle_Through_100)
            {
                // Hard shapes, 100 tier, slots 81 to 85.
                savemanager.Hard_Circle_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[81], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[81], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_WaterDrop_Through >= 100 && !savemanager.Hard_WaterDrop_Through_100)
            {
                // Slot 82.
                savemanager.Hard_WaterDrop_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[82], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[82], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Triangle_Through >= 100 && !savemanager.Hard_Triangle_Through_100)
            {
                // Slot 83.
                savemanager.Hard_Triangle_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[83], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[83], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Square_Through >= 100 && !savemanager.Hard_Square_Through_100)
            {
                // Slot 84.
                savemanager.Hard_Square_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[84], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[84], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Hard_Pentagon_Through >= 100 && !savemanager.Hard_Pentagon_Through_100)
            {
                // Slot 85.
                savemanager.Hard_Pentagon_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[85], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[85], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Color_Mode_Circle_Through*************//

            else if (savemanager.Color_Circle_Through >= 10 && !savemanager.Color_Circle_Through_10)
            {
                // Color shapes follow the same layout starting at 86, so the slot is 86 + 5 × t +
                // p; Triangle at 100 gives 86 + 10 + 2 = 98.
                savemanager.Color_Circle_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[86], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[86], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_WaterDrop_Through >= 10 && !savemanager.Color_WaterDrop_Through_10)
            {
                // Slot 87.
                savemanager.Color_WaterDrop_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[87], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[87], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Triangle_Through >= 10 && !savemanager.Color_Triangle_Through_10)
            {
                // Slot 88.
                savemanager.Color_Triangle_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[88], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[88], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Square_Through >= 10 && !savemanager.Color_Square_Through_10)
            {
                // Slot 89.
                savemanager.Color_Square_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[89], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[89], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Pentagon_Through >= 10 && !savemanager.Color_Pentagon_Through_10)
            {
                // Slot 90.
                savemanager.Color_Pentagon_Through_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[90], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[90], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Color_Mode_Circle_Through_50*************//

            else if (savemanager.Color_Circle_Through >= 50 && !savemanager.Color_Circle_Through_50)
            {
                // Color shapes, 50 tier, slots 91 to 95.
                savemanager.Color_Circle_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[91], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[91], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_WaterDrop_Through >= 50 && !savemanager.Color_WaterDrop_Through_50)
            {
                // Slot 92.
                savemanager.Color_WaterDrop_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[92], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[92], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Triangle_Through >= 50 && !savemanager.Color_Triangle_Through_50)
            {
                // Slot 93.
                savemanager.Color_Triangle_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[93], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[93], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Square_Through >= 50 && !savemanager.Color_Square_Through_50)
            {
                // Slot 94.
                savemanager.Color_Square_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[94], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[94], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Pentagon_Through >= 50 && !savemanager.Color_Pentagon_Through_50)
            {
                // Slot 95.
                savemanager.Color_Pentagon_Through_50 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[95], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[95], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Color_Mode_Circle_Through_100*************//

            else if (savemanager.Color_Circle_Through >= 100 && !savemanager.Color_Circle_Through_100)
            {
                // Color shapes, 100 tier, slots 96 to 100.
                savemanager.Color_Circle_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[96], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[96], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_WaterDrop_Through >= 100 && !savemanager.Color_WaterDrop_Through_100)
            {
                // Slot 97.
                savemanager.Color_WaterDrop_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[97], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[97], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Triangle_Through >= 100 && !savemanager.Color_Triangle_Through_100)
            {
                // Slot 98.
                savemanager.Color_Triangle_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[98], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[98], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Square_Through >= 100 && !savemanager.Color_Square_Through_100)
            {
                // Slot 99.
                savemanager.Color_Square_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[99], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[99], achivementparent); }
                savemanager.Achivement_Count += 1;
            }

            else if (savemanager.Color_Pentagon_Through >= 100 && !savemanager.Color_Pentagon_Through_100)
            {
                // Slot 100 is the last ordinary award. With 101 ordinary slots, 0 to 100, this
                // loop can add at most 101 to Achivement_Count.
                savemanager.Color_Pentagon_Through_100 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[100], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[100], achivementparent); }
                // This is the final increment in the chain; none of the branches below change
                // Achivement_Count.
                savemanager.Achivement_Count += 1;
            }

            //*******************************************************//
            //**********************Total_Achivement 달성 업적*************//
            else if (savemanager.Achivement_Count >= 5 && !savemanager.Achivement_5)
            {
                // Count-based awards read Achivement_Count but, unlike every branch above, do not
                // add to it, so these nine never count toward one another. They sit last in the
                // chain and are reached only on a pass where no ordinary award is pending. If five
                // ordinary awards in a row take the count from 3 to 8, the 5 award appears on the
                // pass after the fifth one.
                savemanager.Achivement_5 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[101], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[101], achivementparent); }
            }

            else if (savemanager.Achivement_Count >= 10 && !savemanager.Achivement_10)
            {
                // Tiers rise by 5 up to 45, on slots 101 to 109. A higher tier is reached only
                // after every lower one is flagged, so a count that jumps from 0 to 12 gives the 5
                // award and then the 10 award on two passes.
                savemanager.Achivement_10 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[102], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[102], achivementparent); }
            }

            else if (savemanager.Achivement_Count >= 15 && !savemanager.Achivement_15)
            {
                // Slot 103.
                savemanager.Achivement_15 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[103], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[103], achivementparent); }
            }

            else if (savemanager.Achivement_Count >= 20 && !savemanager.Achivement_20)
            {
                // Slot 104.
                savemanager.Achivement_20 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[104], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[104], achivementparent); }
            }

            else if (savemanager.Achivement_Count >= 25 && !savemanager.Achivement_25)
            {
                // Slot 105.
                savemanager.Achivement_25 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[105], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[105], achivementparent); }
            }

            else if (savemanager.Achivement_Count >= 30 && !savemanager.Achivement_30)
            {
                // Slot 106.
                savemanager.Achivement_30 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[106], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[106], achivementparent); }
            }

            else if (savemanager.Achivement_Count >= 35 && !savemanager.Achivement_35)
            {
                // Slot 107.
                savemanager.Achivement_35 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[107], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[107], achivementparent); }
            }

            else if (savemanager.Achivement_Count >= 40 && !savemanager.Achivement_40)
            {
                // Slot 108.
                savemanager.Achivement_40 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[108], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[108], achivementparent); }
            }

            else if (savemanager.Achivement_Count >= 45 && !savemanager.Achivement_45)
            {
                // Slot 109 is the highest index read from either array, which is where the
                // 110-entry minimum comes from.
                savemanager.Achivement_45 = true;
                if (FontManager.Kor) { AchivementShow.showAchivement(Kor_AchivementPop_ups[109], achivementparent); }
                else { AchivementShow.showAchivement(Eng_AchivementPop_ups[109], achivementparent); }
            }
            // Yielding null resumes the loop on the next frame whether or not this pass made an
            // award. This spacing is why at most one popup per frame comes from this component.
            yield return null;
        }
    }
}

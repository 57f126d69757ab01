
/*
 * Rebuilds the combined channel group 0 of xmlDalWRProcess from source groups 1 through 40 and
 * then renumbers the result. Update_DM_ChnGroup_All empties group 0 and walks the source groups in
 * strict ascending order. For each one it appends the group's first ChnNum channel entries and
 * adds ChnNum to group 0's count. A local flag links the steps: it drops to false at the first
 * group that is empty or holds fewer than XmlDal.DM_SINGLE_CHN_LEN channels. From then on each
 * later group is skipped and has its ChnNum forced to 0. The method ends by giving group 0's
 * entries ChnID values 1 to N in merge order.
 */
namespace MidaVel
{
    public partial class Dal_WR_Process
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all input and output goes through the
        /// D_DM_ChnGroup_Structs_N members of xmlDalWRProcess. The copy loops read indexes 0 to
        /// ChnNum - 1 of each source list without checking its length, so each merged group's list
        /// must hold at least ChnNum entries. Group 0 is rebuilt from scratch on every call, but
        /// source counts zeroed by an earlier call stay zero.
        /// </summary>
        public void Update_DM_ChnGroup_All()
        {
		// The flag means every group merged so far was filled to at least the limit. It starts
		// true and is only ever set to false, never back, so one short or empty group closes the
		// chain for the rest of the call.
		bool flag = true;
		// Resetting both the count and the list of group 0 first keeps the two in step. Without
		// it, entries from an earlier call would stay at the front and the final renumbering would
		// run over stale channels.
		xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum = 0;
		xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Clear();
		// Group 1 is handled apart from the rest because it has no earlier flag to test. When it
		// is empty its ChnNum is already 0, so it is not rewritten.
		if (xmlDalWRProcess.D_DM_ChnGroup_Structs_1.ChnNum != 0)
		{
				// Group 0's count grows by exactly the number of entries the loop below appends.
				// This keeps ChnNum equal to the list length that the final ID loop relies on.
				xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_1.ChnNum;
				// Only the first ChnNum entries are copied; any entries left in the source list
				// beyond that count are ignored.
				for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_1.ChnNum; i++)
				{
					// Entries are appended in source order, so group 1's channels always come
					// first in group 0.
					xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs[i]);
				}
				// A count below the limit means group 1 is only partly filled. Its channels are
				// still merged, but the flag drops so that groups 2 onward are discarded. Example:
				// with a limit of 8 and group 1 holding 5, group 0 ends with 5 channels no matter
				// what the later groups contain.
				if (xmlDalWRProcess.D_DM_ChnGroup_Structs_1.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
				{
					flag = false;
				}
		}
		else
		{ 
			// An empty group 1 leaves group 0 empty. Through the false flag, it also makes every
			// block below zero its group's count.
			flag = false;
		}
            // From group 2 on, each block repeats one rule: merge only while the flag is true and
            // the group is non-empty. Testing the flag here prevents gaps, so group 3 can never
            // follow group 1 if group 2 was empty or short.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_2.ChnNum == 0 || flag == false)
            {
                flag = false;
                // Zeroing the count of a skipped group keeps its stored state in line with the
                // merge result. The group's list itself is not cleared, so only ChnNum marks it as
                // empty.
                xmlDalWRProcess.D_DM_ChnGroup_Structs_2.ChnNum = 0;
            }
            else
            {
                // This branch is reached only when group 1 held at least the limit. If it held
                // exactly that many, these entries start right after them, at index equal to the
                // limit.
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_2.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_2.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs[i]);
                }
                // A short group 2 ends the chain here. The entries it did hold are already merged
                // above, because the check comes after the copy.
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_2.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Group 3 is merged only if groups 1 and 2 each reached the limit. With a limit of 8
            // and both exactly full, its channels land at index 16 onward of group 0 and later
            // receive IDs from 17.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_3.ChnNum == 0 || flag == false)
            {
                flag = false;
                // Once the chain has closed, this zeroing runs for this group and every group
                // after it, whatever they held.
                xmlDalWRProcess.D_DM_ChnGroup_Structs_3.ChnNum = 0;
            }
            else
            {
                // The count is raised before the copy, so it already includes this group while the
                // loop reads indexes 0 to ChnNum - 1 of the source list.
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_3.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_3.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_3.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // A group holding more than the limit does not close the chain; only a count strictly
            // below the limit clears the flag.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_4.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_4.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_4.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_4.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_4.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // For group 5 to contribute, four full groups must come before it. Group 0 therefore
            // already holds at least four times the limit, for example 32 with a limit of 8.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_5.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_5.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_5.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_5.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_5.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Group 6's channels are appended after group 5's, so their position in group 0, and
            // hence their IDs, depend on every earlier count.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_6.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_6.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_6.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_6.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_6.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // If group 7 is empty while groups 1 to 6 are full, the merge stops with six groups'
            // worth of channels (48 with a limit of 8), and groups 8 to 40 are zeroed.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_7.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_7.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_7.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_7.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_7.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Group 8's entries are appended with no sorting or duplicate check. An entry that
            // occurs more than once, within a group or across groups, appears that many times in
            // group 0.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_8.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_8.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_8.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_8.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_8.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Group 9 can be reached with the flag true only after eight full groups. With exact
            // counts of 8, its entries take IDs 65 to 72.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_9.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_9.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_9.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_9.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_9.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Suppose group 10 holds 3 with a limit of 8. Those 3 channels are appended, then the
            // flag clears, so group 11 is skipped even if it is full.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_10.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_10.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_10.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_10.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_10.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Group 11's count is zeroed whenever the chain closed earlier. A later call will
            // therefore also treat it as empty, even if its list still holds entries.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_11.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_11.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_11.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_11.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_11.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_11.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Each block touches only its own group and group 0, so the blocks differ in nothing
            // but the group number.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_12.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_12.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_12.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_12.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_12.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_12.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // When groups 1 through 13 were all at or above the limit, the total after this block
            // equals the sum of their counts.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_13.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_13.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_13.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_13.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_13.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_13.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Group 14 is zeroed rather than merged when the flag is false, even if it holds a
            // full set of channels. Only the unbroken run starting at group 1 is kept.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_14.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_14.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_14.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_14.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_14.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_14.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // With groups 1 to 14 exactly full and a limit of 8, group 15's first entry sits at
            // index 112 of group 0 and becomes ID 113.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_15.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_15.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_15.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_15.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_15.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_15.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Emptiness is tested before the flag, but both conditions lead to the same branch, so
            // the order of the two tests does not change the outcome.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_16.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_16.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_16.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_16.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_16.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_16.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Reaching group 17's else branch proves group 0 already holds at least sixteen times
            // the limit.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_17.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_17.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_17.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_17.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_17.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_17.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // A short count here is still merged in full before the flag drops. The last merged
            // group may therefore be partial, while all groups before it are full.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_18.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_18.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_18.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_18.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_18.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_18.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Group 19 is skipped after any earlier gap. For example, an empty group 4 means
            // groups 5 through 40, this one included, end with ChnNum 0.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_19.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_19.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_19.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_19.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_19.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_19.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // With a limit of 8 and every earlier group exactly full, group 0 holds 152 channels
            // on entry and 160 after this block.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_20.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_20.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_20.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_20.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_20.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_20.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Group 21 is merged only if the filled run reaches unbroken through group 20;
            // otherwise its count is cleared.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_21.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_21.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_21.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_21.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_21.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_21.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // When merged, group 22's channels take IDs that continue directly from group 21's
            // last ID, because numbering ignores group boundaries.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_22.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_22.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_22.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_22.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_22.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_22.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // A count exactly equal to the limit keeps the flag true; only a strictly smaller
            // count closes the chain.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_23.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_23.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_23.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_23.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_23.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_23.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Group 24 is reached with the flag true only after 23 full groups, that is, at least
            // 184 channels with a limit of 8.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_24.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_24.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_24.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_24.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_24.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_24.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Skipping group 25 does not touch group 0, so the merged list built so far stays as
            // it is.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_25.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_25.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_25.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_25.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_25.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_25.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // A full group 26 that follows a short group 25 is discarded, because the merge never
            // resumes after the first gap.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_26.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_26.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_26.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_26.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_26.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_26.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // With a limit of 8 and all earlier groups exactly full, group 27's channels become
            // IDs 209 to 216.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_27.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_27.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_27.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_27.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_27.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_27.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Group 28's count is read three times in the merge branch: for the total, as the loop
            // bound, and in the limit check. All three see the same value, since nothing in the
            // block changes it.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_28.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_28.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_28.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_28.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_28.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_28.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // If group 29 is empty and every group before it is full, group 0 is left with 28
            // groups' worth of channels, 224 with a limit of 8.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_29.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_29.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_29.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_29.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_29.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_29.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // When group 30 is skipped, zeroing its count is the only write this method makes to
            // it; the merge branch only reads it.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_30.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_30.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_30.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_30.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_30.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_30.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Entries past ChnNum in group 31's list are neither copied nor cleared, whichever
            // branch runs.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_31.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_31.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_31.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_31.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_31.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_31.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // With groups 1 to 31 exactly full and a limit of 8, this block appends at indexes 248
            // to 255.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_32.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_32.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_32.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_32.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_32.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_32.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Group 33 is merged only after 32 unbroken full groups; any shorter run has already
            // zeroed it.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_33.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_33.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_33.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_33.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_33.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_33.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // With groups 1 to 33 exactly full, a count of 1 here gives group 0 exactly 33 times
            // the limit plus one channel. It also closes the chain for groups 35 to 40.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_34.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_34.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_34.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_34.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_34.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_34.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // The final renumbering later overwrites whatever ChnID group 35's entries carried in
            // group 0.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_35.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_35.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_35.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_35.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_35.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_35.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // With a limit of 8 and all earlier groups exactly full, group 0 holds 280 channels on
            // entry to this block.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_36.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_36.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_36.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_36.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_36.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_36.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // A skipped group adds nothing to group 0's count, so the total is always the sum of
            // the merged groups' counts alone.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_37.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_37.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_37.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_37.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_37.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_37.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Even near the end of the chain, a skipped group still has its count zeroed, so group
            // 38 reads as empty afterwards.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_38.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_38.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_38.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_38.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_38.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_38.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // When all groups before it are exactly full at a limit of 8, group 39's channels
            // receive IDs 305 to 312.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_39.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_39.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_39.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_39.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_39.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_39.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    flag = false;
                }
            }
            // Group 40 is the last source group. When the whole chain is full, group 0 ends with
            // at least 40 times the limit, exactly 320 with all counts at 8.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_40.ChnNum == 0 || flag == false)
            {
                flag = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_40.ChnNum = 0;
            }
            else
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_40.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_40.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_40.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_40.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    // A short group 40 clears the flag, but nothing reads it afterwards, so the
                    // merge is over either way.
                    flag = false;
                }
            }

            // Renumbering runs over group 0's final count, which matches the entries appended
            // above. It rewrites every ChnID so the IDs run 1 to N in merge order, whatever IDs
            // the source entries had.
            for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                // Example: if groups 1 and 2 held 8 and 3 channels with a limit of 8, N is 11.
                // Group 1's channels get IDs 1 to 8 and group 2's get 9 to 11.
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID = i + 1;
            }
        }
    }
}

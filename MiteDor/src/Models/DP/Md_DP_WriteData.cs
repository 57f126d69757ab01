/*
 * Copies a string's default-encoded bytes into the flash output buffer of the data layer object
 * passed to the constructor, starting at a given offset.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;
using MiteDor.Common;

namespace MiteDor.Models.DP
{
	public partial class Md_DP_WriteData
	{
		private Cmn_Common cmn_Common = new Cmn_Common();

		private MidaVel.XmlDal xmlMdWriteData = new MidaVel.XmlDal();

        public Md_DP_WriteData(MidaVel.XmlDal xmlDal)
		{
            xmlMdWriteData = xmlDal;
		}

		private void FlashOutBuff_16_Init(string s, int start)
		{

            // Writes one byte per encoded byte, so the bytes must fit from start; "AB" at start 4
            // fills indexes 4 and 5.
            for (int num = System.Text.Encoding.Default.GetBytes(s).Length, i = 0; i < num; i++)
            {
                xmlMdWriteData.DalFlashOutBuff[start + i] = System.Text.Encoding.Default.GetBytes(s)[i];
            }

		}
	}
}

/*
 * Seeds a default key entry into each of three encryption key groups (plain, ARC4 and AES) in the
 * device expansion settings held by xmlDalWRProcess. A group is seeded only when its ListNum is
 * zero. Each seeded entry gets a language-dependent name and a fixed EncryptNote string, and
 * groups that already report entries are left as they are.
 */
using System.Xml.Serialization;

namespace MidaVel
{
    public partial class Dal_WR_Process
    {
        private void InitPara_Dev_Encrypt()
        {
            // ListNum acts as the group's entry count; after seeding it is 1, so a second call
            // skips this block and adds no duplicate.
            if (xmlDalWRProcess.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum == 0)
            {
                // The count is set to 1 to match the single entry added below.
                xmlDalWRProcess.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum = 1;
                XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Struct staD_Dev_EP_Encrypt_Structs = new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Struct();
                // Only the english language type gets "Key 1"; every other DalLangType value falls
                // to the Chinese name.
                if (xmlDalWRProcess.e_LangType == XmlDal.DalLangType.english)
                {
                    staD_Dev_EP_Encrypt_Structs.Name = "Key 1";
                } else {
                    staD_Dev_EP_Encrypt_Structs.Name = "密钥 1";
                }
                staD_Dev_EP_Encrypt_Structs.EncryptNote = "55AA55AA55";
                xmlDalWRProcess.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs.Add(staD_Dev_EP_Encrypt_Structs);
            }
            if (xmlDalWRProcess.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum == 0)
            {
                xmlDalWRProcess.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum = 1;
                // ARC4 and AES entries use the Ex struct, which carries an ID, set to 1 here for
                // the first entry.
                XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct staD_Dev_EP_Encrypt_ARC4_Structs = new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct();
                staD_Dev_EP_Encrypt_ARC4_Structs.ID = 1;
                if (xmlDalWRProcess.e_LangType == XmlDal.DalLangType.english)
                {
                    staD_Dev_EP_Encrypt_ARC4_Structs.Name = "Key 1";
                } else {
                    staD_Dev_EP_Encrypt_ARC4_Structs.Name = "密钥 1";
                }
                staD_Dev_EP_Encrypt_ARC4_Structs.EncryptNote = "0000000001";
                xmlDalWRProcess.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.D_Dev_EP_Encrypt_ARC4_Structs.Add(staD_Dev_EP_Encrypt_ARC4_Structs);
            }

            // AES follows the same pattern as ARC4, differing only in its group, list and default
            // EncryptNote.
            if (xmlDalWRProcess.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum == 0)
            {
                xmlDalWRProcess.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum = 1;
                XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct staD_Dev_EP_Encrypt_AES_Structs = new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct();
                staD_Dev_EP_Encrypt_AES_Structs.ID = 1;
                if (xmlDalWRProcess.e_LangType == XmlDal.DalLangType.english)
                {
                    staD_Dev_EP_Encrypt_AES_Structs.Name = "Key 1";
                } else {
                    staD_Dev_EP_Encrypt_AES_Structs.Name = "密钥 1";
                }
                staD_Dev_EP_Encrypt_AES_Structs.EncryptNote = "0000000000000000000000000000000000000000000000000000000000000001";
                xmlDalWRProcess.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.D_Dev_EP_Encrypt_AES_Structs.Add(staD_Dev_EP_Encrypt_AES_Structs);
            }
        }
    }
}

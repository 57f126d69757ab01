
/*
 * Runs a fixed sequence of InitPara_ methods on this partial class, covering Dev, DM and TM
 * parameters, so a single call prepares all of them.
 */
namespace MidaVel
{
    public partial class Dal_WR_Process
    {
        /// <summary>
        /// Each call returns nothing, so a failing initializer shows only as an exception, which
        /// skips every call after it.
        /// </summary>
        public void InitParameterAll()
        {
            InitPara_Dev();
            InitPara_Dev_Encrypt();
            InitPara_DM_Base();
            InitPara_DM_ChnGroup();
            InitPara_DM_Zone();
            InitPara_DM_ScanListGroup();
            InitPara_DM_RoamListGroup();
            InitPara_DM_N_Base();

            // TM initializers follow the DM ones, with the DM_DMR receive-GID list group placed
            // among them.
            InitPara_TM_Base();
            InitPara_TM_N_Base();
            InitPara_DM_DMR_RcvGIDListGroup();
            InitPara_TM_DMR_RcvGID();
            InitPara_TM_DMR_RcvGIDListGroup();
            InitPara_TM_PDT_Base();
            InitPara_TM_PDT_RcvGID();
            InitPara_TM_PDT_RcvGIDListGroup();
            InitPara_TM_PDT_ScanFixChn();
            InitPara_TM_PDT_SegChnList();
        }
    }
}

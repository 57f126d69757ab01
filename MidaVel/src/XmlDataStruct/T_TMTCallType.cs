namespace MidaVel.XmlDataStruct
{
    /// <summary>
    /// Call kind of the PDT alarm number (D_TM_Security.AlarmNumCallType): the individual/group
    /// codes the PDT dial rule returns.
    /// </summary>
    public enum T_TMTCallType
    {
        tmtPrivate = 2,
        tmtGroup = 3
    }
}

namespace Melvania
{
    /// <summary>
    /// Receives the AllUd bundle that RDBMS.GetUserData collects.
    /// </summary>
    public delegate void GetAllUd(T.Bs.AllUd allUd);
}

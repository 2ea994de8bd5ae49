namespace QuaviVel.Konfigurator
{
    /// <summary>
    /// Jazyk aplikace, jak jej drží Nastaveni.Jazyk a cmbJazyk.
    /// </summary>
    public enum JazykVyber
    {
        CZ = 0,
        SK = 1,
        EN = 2
    }
}

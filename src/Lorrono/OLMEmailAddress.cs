namespace Lorrono
{
    /// <summary>
    /// One e-mail or messenger entry of a contact. ContactInfoData's six address lists hold it;
    /// nothing reads a member of it yet.
    /// </summary>
    public class OLMEmailAddress
    {
    }
}

// Stand-in for Aspose.Email (paid, not served): Aspose.Email.Calendar, type only.
namespace Aspose.Email.Calendar
{
    /// <summary>A calendar item; clsMessageHeader only holds it.</summary>
    public class Appointment
    {
    }
}

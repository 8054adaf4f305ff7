/*
 * Declares a class with only a parameterless constructor and no data.
 */
namespace RisServices.Models
{

    public class BasicAppointmentDetails
    {
        public BasicAppointmentDetails()
        {
        }

    }
}

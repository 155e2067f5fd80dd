/*
 * Holds one answer text for a question within a survey, joined by integer ids.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    public class SurveyAnswer
    {
        public int SurveyAnswerId { get; set; }
        public string Answer { get; set; }
        public int QuestionId { get; set; }
        public int SurveyId { get; set; }
    
        /// <summary>
        /// This is the object for the question referenced by QuestionId.
        /// </summary>
        public virtual SurveyQuestion SurveyQuestion { get; set; }
    }
}

/*
 * Holds one survey question with its description, answer options and option type, plus the answers
 * given to it.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System.Collections.Generic;
    
    public class SurveyQuestion
    {
        /// <summary>
        /// SurveyAnswers starts as an empty HashSet, so answers can be added without a null check.
        /// </summary>
        public SurveyQuestion()
        {
            this.SurveyAnswers = new HashSet<SurveyAnswer>();
        }
    
        public int QuestionId { get; set; }
        public string QuestionDescription { get; set; }
        public string AnswerOption { get; set; }
        public string OptionType { get; set; }
    
        public virtual ICollection<SurveyAnswer> SurveyAnswers { get; set; }
    }
}

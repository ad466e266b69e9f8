/*
 * Security question choices whose names spell the question with underscores, numbered 0 to 5;
 * Define_your_question, the last, is 5.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum UserRegisterSecurityQuestionEnum
    {
        What_was_your_childhood_nickname,
        What_is_the_middle_name_of_your_grandfather,
        In_what_city_or_town_was_your_first_job,
        What_was_your_childhood_phone_number,
        What_was_the_last_name_of_your_primary_school_teacher,
        Define_your_question
    }
}

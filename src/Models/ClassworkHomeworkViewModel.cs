/*
 * Holds one class date with its classwork and homework, all as plain strings.
 */
namespace GalvoTec.Models
{
    public class ClassworkHomeworkViewModel
    {
        public string ClassScheduleClassDate { get; set; }
        public string ClassWork { get; set; }
        public string Homework { get; set; }
    }
}

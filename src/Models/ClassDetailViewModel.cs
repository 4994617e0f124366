/*
 * Pairs a grade name with that grade's dated classwork and homework entries.
 */
using System.Collections.Generic;

namespace GalvoTec.Models
{
    public class ClassDetailViewModel
    {
        public string GradeName { get; set; }
        public IEnumerable<ClassworkHomeworkViewModel> ClassworkHomeworkData { get; set; }
    }
}

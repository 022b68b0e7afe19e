/*
 * Entity holding color values for one product through its Product navigation.
 */
namespace MVC.Models
{
    public class Color
    {
        public int Id { get; set; }
        public string Red { get; set; }
        public string White { get; set; }
        public string Black { get; set; }
        public string Green { get; set; }
        public int Color_Id { get; set; }
    
        public virtual Product Product { get; set; }
    }
}

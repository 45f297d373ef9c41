/*
 * A riding's ID, name and number, as plain settable properties.
 */
namespace RegionCloner {
    public class Riding {
        public int ID { get; set; }
        public string Name { get; set; }
        public int RidingNum { get; set; }
    }
}

/*
 * A named region with an ID and its ridings; the constructor leaves LstRidings null until a caller
 * assigns it.
 */
using System.Collections.Generic;

namespace RegionCloner {
    public class Region {
        public string Name { get; set; }
        public int ID { get; set; }
        public List<Riding> LstRidings { get; set; }

        public Region(string strName, int nID) {
            Name = strName;
            ID = nID;
        }
    }
}

/*
 * Keeps one visibility flag per register category, paired with that category's start address, in
 * an array indexed the same way as RegMap's table. The constructor copies each address from RegMap
 * and marks every category visible; callers then read or toggle entries by index.
 */
using System;

namespace EthercatDebugInfo
{
    public class RegSettings
    {
        public CatSettings[] catSettingsArr;

        public RegSettings()
        {
            catSettingsArr = new CatSettings[RegMap.RegCatCount()];
            for(int i = 0; i < RegMap.RegCatCount(); i++)
            {
                catSettingsArr[i] = new CatSettings(RegMap.GetRegCatDescr(i).Addr, true);
            }
        }

        public CatSettings GetCatSettings(int cat)
        {
            if (cat >= catSettingsArr.Length)
                throw new Exception("Invalid category!");

            return catSettingsArr[cat];
        }

        public void SetCatVisible(int cat, bool visible)
        {
            if (cat >= catSettingsArr.Length)
                throw new Exception("Invalid category!");

            // Assigning through the array element changes the stored struct in place; setting
            // Visible on a value returned by GetCatSettings would change only a copy.
            catSettingsArr[cat].Visible = visible;
        }

        public struct CatSettings
        {
            readonly int addr;
            bool visible;

            public CatSettings(int addr, bool visible)
            {
                this.addr = addr;
                this.visible = visible;
            }

            public int Addr
            {
                get { return addr; }
            }

            public bool Visible
            {
                get { return visible; }
                set { visible = value; }
            }
        }
    }
}

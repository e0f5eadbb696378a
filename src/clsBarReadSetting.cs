/*
 * Holds a rectangular read area as four integer edges: left, top, right and bottom. Each property
 * setter clamps its own edge to a fixed range: left 0–1279, top 0–1023, right 1–1280 and bottom
 * 1–1024. Each edge is clamped on its own, so the setters do not compare left with right or top
 * with bottom. The constructor fills in a default area through these same setters.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace New_Studio
{
    internal class clsBarReadSetting
    {
        /// <summary>
        /// Backing fields are written only by the property setters below, so once set they always
        /// hold clamped values.
        /// </summary>
        private int iBarReadArea_L;

        private int iBarReadArea_T;

        private int iBarReadArea_R;

        private int iBarReadArea_B;

        public int BarReadArea_L
        {
            get
            {
                return this.iBarReadArea_L;
            }
            set
            {
                // The value is stored first, and the branches then overwrite it, so the result is
                // value clamped to 0–1279. For example, 1500 stores 1279 and -5 stores 0.
                this.iBarReadArea_L = value;
                if (value >= 0 && value <= 1279)
                {
                    this.iBarReadArea_L = value;
                }
                else if (value < 0)
                {
                    this.iBarReadArea_L = 0;
                }
                else if (value > 1279)
                {
                    this.iBarReadArea_L = 1279;
                }
            }
        }

        public int BarReadArea_T
        {
            get
            {
                return this.iBarReadArea_T;
            }
            set
            {
                // Top is clamped to 0–1023. For example, 2000 stores 1023.
                this.iBarReadArea_T = value;
                if (value >= 0 && value <= 1023)
                {
                    this.iBarReadArea_T = value;
                }
                else if (value < 0)
                {
                    this.iBarReadArea_T = 0;
                }
                else if (value > 1023)
                {
                    this.iBarReadArea_T = 1023;
                }
            }
        }

        public int BarReadArea_R
        {
            get
            {
                return this.iBarReadArea_R;
            }
            set
            {
                this.iBarReadArea_R = value;
                // Right's range is one higher than left's, 1–1280. For example, 0 stores 1 and
                // 1280 is kept.
                if (value >= 1 && value <= 1280)
                {
                    this.iBarReadArea_R = value;
                }
                else if (value < 1)
                {
                    this.iBarReadArea_R = 1;
                }
                else if (value > 1280)
                {
                    this.iBarReadArea_R = 1280;
                }
            }
        }

        public int BarReadArea_B
        {
            get
            {
                return this.iBarReadArea_B;
            }
            set
            {
                this.iBarReadArea_B = value;
                // Bottom is clamped to 1–1024. For example, 1025 stores 1024 and -3 stores 1.
                if (value >= 1 && value <= 1024)
                {
                    this.iBarReadArea_B = value;
                }
                else if (value < 1)
                {
                    this.iBarReadArea_B = 1;
                }
                else if (value > 1024)
                {
                    this.iBarReadArea_B = 1024;
                }
            }
        }

        /// <summary>
        /// Defaults go through the clamping setters, and all four lie within range, so the area
        /// starts as left 0, top 0, right 751, bottom 479.
        /// </summary>
        public clsBarReadSetting()
        {
            this.BarReadArea_L = 0;
            this.BarReadArea_T = 0;
            this.BarReadArea_R = 751;
            this.BarReadArea_B = 479;
        }
    }
}

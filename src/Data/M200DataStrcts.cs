/*
 * Value holders for instrument parameters: each struct pairs a current Data value with Min, Max
 * and Default bounds and a BitNum, in byte, float, int and double forms. The types only store
 * values, and no setter compares Data against Min or Max, so range checks are left to the code
 * that fills them. Because they are structs, assigning one copies all five values, so changing the
 * copy leaves the source unchanged.
 */
using System;


namespace M200_DRALAVO.Data
{
    /// <summary>
    /// Byte form of the layout; BitNum stays Int32 while the four value fields are byte.
    /// </summary>
    struct M200ByteDataStruct
    {
        public byte Data
        {
            get { return m_data; }
            set { m_data = value; }
        }
        public Int32 BitNum
        {
            get { return m_bitNum; }
            set { m_bitNum = value; }
        }

        public byte Min
        {
            get { return m_min; }
            set { m_min = value; }
        }
        public byte Max
        {
            get { return m_max; }
            set { m_max = value; }
        }
        public byte Default
        {
            get { return m_default; }
            set { m_default = value; }
        }
        private byte m_data;
        private byte m_min;
        private byte m_max;
        private byte m_default;
        private Int32 m_bitNum;

    }
    /*--------------------------------------------------------------------------------------------------------
      Structure: M200SingleDataStruct
      Description: This structure consists the miniumn, maximum, default value for each parameter 
                   defined in the Instrument.
    ' -------------------------------------------------------------------------------------------------------*/
    struct M200SingleDataStruct
    {
        /// <summary>
        /// Float form; its properties hold the same values as the byte struct, only with float
        /// precision.
        /// </summary>
        public float Data
        {
            get { return m_data; }
            set { m_data = value; }
        }
        public Int32 BitNum
        {
            get { return m_bitNum; }
            set { m_bitNum = value; }
        }

        public float Min
        {
            get { return m_min; }
            set { m_min = value; }
        }
        public float Max
        {
            get { return m_max; }
            set { m_max = value; }
        }
        public float Default
        {
            get { return m_default; }
            set { m_default = value; }
        }
        private float m_data;
        private float m_min;
        private float m_max;
        private float m_default;
        private Int32 m_bitNum;
    }

    /// <summary>
    /// Int and double forms of the same layout, read by GetCommandInt and GetCommandDouble.
    /// </summary>
    struct M200IntDataStruct
    {
        /// <summary>
        /// Public fields rather than properties, so callers can read or assign them directly.
        /// </summary>
        public int Data, Min, Max, Default;
        public Int32 BitNum;
    }

    /// <summary>
    /// Same five members as the int struct, with double values and an Int32 BitNum.
    /// </summary>
    struct M200DoubleDataStruct
    {
        public double Data, Min, Max, Default;
        public Int32 BitNum;
    }
}

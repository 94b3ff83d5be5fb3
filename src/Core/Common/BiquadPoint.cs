/*
 * Holds the six coefficients of one biquad filter section in a single array, split into an A view
 * of the first three and a B view of the last three. The A and B getters return fresh
 * three-element copies, and their setters copy three values into the shared array. AB hands out
 * the array itself without copying.
 */
using System;

using Seldavex.MvvmTools.Helpers.Implementations;

using Newtonsoft.Json;

namespace Common.Interfaces.Core.Common
{
    public class BiquadPoint : ICloneable
    {
        #region Private Data

        private double[] m_coeffs = new double[6];

        #endregion

        #region Construction

        public BiquadPoint()
        { }

        public BiquadPoint(double[] ab)
        {
            AB = ab;
        }

        public BiquadPoint(double[] a, double[] b)
        {
            A = a;
            B = b;
        }

        #endregion

        #region Public Properties
        public double[] AB 
        { 
            get => m_coeffs;
            // Stores the caller's array by reference, so later changes to it show through A and B;
            // an array shorter than six makes A or B throw.
            set
            {
                if(m_coeffs != value)
                {
                    m_coeffs = value;
                }
            }
        }
        public double[] A
        {
            get
            {
                double[] vector = new double[3];
                Array.Copy(m_coeffs, 0, vector, 0, 3);
                return vector;
            }
            set
            {
                // Only the first three values are used; a shorter array makes Array.Copy throw.
                Array.Copy(value, 0, m_coeffs, 0, 3);
            }
        }
        public double[] B
        {
            get
            {
                double[] vector = new double[3];
                Array.Copy(m_coeffs, 3, vector, 0, 3);
                return vector;
            }
            set
            {
                Array.Copy(value, 0, m_coeffs, 3, 3);
            }
        }
        #endregion

        #region ICloneable

        public object Clone()
        {
            // The clone gets copies of A and B, so it does not share its coefficients with the source.
            return new BiquadPoint(A, B);
        }

        #endregion
    }
}

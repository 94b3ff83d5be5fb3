using Common.Interfaces.Enums;
using System.Collections.Generic;

namespace Common.Interfaces.Core.Aud
{
    /*! \brief transducer calibration storage
     */
    public interface IAudiometerCalibrationStorage
    {
        /// <summary>
        /// When true, the contents must not be changed through Add, Remove or Clear.
        /// </summary>
        bool IsReadOnly { get; }

        ITransducerOutputMap OutputMap { get; set; }

        IEnumerable<ITransducerCalibration> Calibrations { get; }

        /// <summary>
        /// Appends to current data.
        /// </summary>
        /// <param name="calibration"></param>
        void Add(ITransducerCalibration calibration);

        /// <summary>
        /// Removes a calibration by transducer id.
        /// </summary>
        void Remove(string transducerId);

        /// <summary>
        /// Loads from known location.
        /// </summary>
        bool Load();

        /// <summary>
        /// Saves to known location.
        /// </summary>
        bool Save();

        void Clear();
    }
}

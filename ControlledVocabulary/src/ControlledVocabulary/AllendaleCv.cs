/*
 * Lists the Allendale vocabulary terms as enum members whose numeric values are their accession
 * numbers and whose CvName attributes hold the readable term names.
 */
namespace ControlledVocabulary
{
    /// <summary>
    /// The last argument becomes the Format that ToAccessionString uses for members of this enum.
    /// </summary>
    [Vocabulary("Allendale", "Allendale", "0.0.1", "http://www.vocabularies.example/cv/allendale-0.0.1.obo", "Allendale:0000000")]
    public enum AllendaleCv
    {
        [CvName("software")] SOFTWARE = 1,
        [CvName("software version")] SOFTWARE_VERSION = 2,
        [CvName("energy level")] ENERGY_LEVEL = 3,
        [CvName("number of peaks")] NUMBER_OF_PEAKS = 4000001,
        [CvName("mean of peak counts")] MEAN_OF_PEAK_COUNTS = 4000002,
        [CvName("standard deviation of peak counts")] STANDARD_DEVIATION_OF_PEAK_COUNTS = 4000003,
        [CvName("minimum peak count")] MINIMUM_PEAK_COUNT = 4000004,
        [CvName("maximum peak count")] MAXIMUM_PEAK_COUNT = 4000005,
        [CvName("smoothing resolution")] SMOOTHING_RESOLUTION = 4000006
    }
}

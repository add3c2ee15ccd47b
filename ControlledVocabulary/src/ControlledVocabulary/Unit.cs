namespace ControlledVocabulary
{
    /// <summary>
    /// Unit Ontology terms; Daltons gives "UO:0000221".
    /// </summary>
    [Vocabulary("UO", "Unit Ontology", null, "http://purl.obolibrary.org/obo/uo.obo", "UO:0000000")]
    public enum Unit
    {
        [CvName("dalton")] Daltons = 221
    }
}

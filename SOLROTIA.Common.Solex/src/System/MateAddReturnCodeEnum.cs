namespace SOLROTIA.Common.Solex.System {
    /// <summary>
    /// Defines the AssemblyDoc.AddMate Return Typs
    /// http://help.solidworks.com/2011/English/api/sldworksapiprogguide/Overview/Overview_of_Error_Codes.htm
    /// </summary>
    public enum MateAddReturnCodeEnum{

        /// <summary>
        /// The AddMate method returns an error.
        /// </summary>
        ErrorUknown = 0,

        /// <summary>
        ///The AddMate method created the mate.
        /// </summary>
        NoError = 1,

        /// <summary>
        /// The data type for the mate is not correct. Recheck your type of Mate and the number of selections.
        /// </summary>
        IncorrectMateType = 2,

        /// <summary>
        /// The alignment selection is not correct. Recheck the data type of the alignment parameter.
        /// </summary>
        IncorrectAlignment = 3,
        
        /// <summary>
        /// You have not selected the correct types of entities to mate. Recheck your selection list.
        /// </summary>
        IncorrectSelections = 4, 

        /// <summary>
        /// The assembly already has the maximum number of degrees of freedom for this mate to be added.
        /// </summary>
        OverDefinedAssembly = 5,

        /// <summary>
        /// The specified gear ratios are not appropriate, e.g., numerator value is zero for a gear type mate.
        /// </summary>
        IncorrectGearRatios = 6,
    }
}

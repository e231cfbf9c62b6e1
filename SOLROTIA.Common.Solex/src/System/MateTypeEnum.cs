namespace SOLROTIA.Common.Solex.System {
    /// <summary>
    /// Defines the Mate Types
    /// http://help.solidworks.com/2013/english/api/sldworksapi/SolidWorks.Interop.sldworks~SolidWorks.Interop.sldworks.IAssemblyDoc~AddMate2.html
    /// </summary>
    public enum MateTypeEnum{
        /// <summary>
        /// Sets the mate direction to cause two planes to coincide and their normals to point in opposite directions. One or both of the entities is a plane. If the entities are cylindrical or spherical, the entities’ axes are aligned.
        /// </summary>
        COINCIDENT = 0,
        /// <summary>
        /// Sets the mate direction to cause two morphable or cylindrical entities to share the same axis. One or both of the entities is cylindrical or conical.
        /// </summary>
        CONCENTRIC = 1,
        /// <summary>
        /// Resizes and moves components perpendicular to a selected axis, line, or point, at a distance measured from the center of the resized entities
        /// </summary>
        PERPENDICULAR = 2,
        /// <summary>
        /// Resizes and moves components parallel to a selected axis, line, or point, at a distance measured from the center of the resized entities.
        /// </summary>
        PARALLEL = 3,
        /// <summary>
        /// Sets the mate direction to cause a tangent or coincident condition between a pair of faces or planes.
        /// </summary>
        TANGENT = 4,
        /// <summary>
        /// Resizes and moves selected components in order to maintain or reach a specified distance between planar faces, an axis and a planar face, or two axes.
        /// </summary>
        DISTANCE = 5,
        /// <summary>
        /// Resizes and moves selected components in order to maintain or reach a specified angle between two planar faces, or between two linear edges.
        /// </summary>
        ANGLE = 6,
        /// <summary>
        /// Unknown Type of Mate
        /// </summary>
        UNKNOWN = 7,
        /// <summary>
        /// Sets two planes equidistant from a selected plane and in opposite directions.
        /// </summary>
        SYMMETRIC = 8,
        /// <summary>
        /// Defines a follower mate between a planar or cylindrical face and a collection of edges, such that the face is tangent to the collection of edges.
        /// </summary>
        CAMFOLLOWER = 9,
        /// <summary>
        /// Defines a geared rotation between two edges or faces or any appropriate combination. Sets the geared rotation but does not actually change rotation of the assemblies.
        /// </summary>
        GEAR = 10,
        /// <summary>
        /// Causes one or more cylindrical or flat faces between two parts to be positioned midway between planar faces or two planes.
        /// </summary>
        WIDTH = 11,
        /// <summary>
        /// One or both of the entities is not a sketch.
        /// </summary>
        LOCKTOSKETCH = 12,
        /// <summary>
        /// To establish a translational constraint between two components. Given one linear selection of one face, it will calculate the connecting rotational edge. Given one rotational edge of one face, it will calculate the connecting linear edge.
        /// </summary>
        RACKPINION = 13,
        /// <summary>
        /// Maximum Mates as defined in the API. 
        /// </summary>
        MAXMATES = 14,
        /// <summary>
        /// Sets a mate that fixes the mated part or assembly in space.  Two selections are required: a path and a part or assembly. A path can be any of the following: edge,planar edge,tangent edge.
        /// </summary>
        PATH = 15,
        /// <summary>
        /// Sets the mated components in a fixed position.  No selections are required.
        /// </summary>
        LOCK = 16,
        /// <summary>
        /// Those including Screw.
        /// </summary>
        SCREW = 17,
        /// <summary>
        /// These values continue the explicit numbering after SCREW. Although MAXMATES is 14, the
        /// values from 15 upward lie above it, so MAXMATES cannot be used as an upper bound or
        /// count when validating or iterating mate types. Each value is fixed explicitly, so
        /// casting between int and this enum is one to one. Renumbering or inserting a member would
        /// change what any stored or passed integer means. New kinds should take the next free
        /// number, 23, rather than reuse a gap. UNKNOWN at 7 sits among real kinds instead of at
        /// the end, so code that treats a high number as unknown would misread these kinds. Such
        /// code should test for UNKNOWN by name.
        /// </summary>
        LINEARCOUPLER = 18,
        UNIVERSALJOINT = 19,
        COORDINATE = 20,
        SLOT = 21,
        HINGE = 22,
    }
}

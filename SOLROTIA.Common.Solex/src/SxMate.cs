namespace SOLROTIA.Common.Solex
{
    /**
     * The class will read in the Mates in the assembly
     * and can get the corresponding mate entities 
     * 
     * @class SxMate
     * @version 0.1
    **/
    using SolidWorks.Interop.sldworks;
    using global::System;
    using SOLROTIA.Common.Solex.System;
    using SolidWorks.Interop.swconst;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;


    /// <summary>
    /// Reads, adds and deletes mates through the shared Sx document and selection helpers, so most
    /// overloads work on whatever document is active when they are called.
    /// </summary>
    [ComVisible(false)]
    public class SxMate
    {
        /// <summary>
        /// Receives the return code from the short Add overload, which has no out parameter of its
        /// own; it is overwritten on every call to that overload.
        /// </summary>
        private MateAddReturnCodeEnum _lastAddReturnCode = MateAddReturnCodeEnum.NoError;

        /// <summary>
        /// Adds a mate relation to an assembly in which two models reside. For example, a concentric mate 
        /// between two different cylindrical faces in different components.
        /// </summary>
        /// <param name="sourceSafeEntity1">Entity on which the mate is to be added</param>
        /// <param name="sourceSafeEntity2">Entity on which the mate is to be added</param>
        /// <param name="mateType">Type of the mate</param>
        /// <param name="mateAlign">Align option for the mate. This parameter is ignored for Height mates.</param>
        /// <returns>Mate2 -> If succcessfully added, the mate object. If not successfully added, null (Nothing in Visual Basic).</returns>
        public Mate2 Add(Entity sourceSafeEntity1, Entity sourceSafeEntity2, MateTypeEnum mateType, MateAlignEnum mateAlign)
        {
            // Uses neutral defaults for the extra AddMate3 arguments: no flip, zero distances and
            // angles, a gear ratio of 1:1 so the ratio is never a division by zero, and a
            // non-positioning mate.
            return this.Add(sourceSafeEntity1, sourceSafeEntity2, mateType, mateAlign,
                            false, 0, 0, 0, 1, 1, 0, 0, 0, false, out _lastAddReturnCode);
        }

        /// <summary>
        /// Adds a mate relation to an assembly in which two models reside. For example, a concentric mate 
        /// between two different cylindrical faces in different components.
        /// </summary>
        /// <param name="sourceSafeEntity1">Entity on which the mate is to be added</param>
        /// <param name="sourceSafeEntity2">Entity on which the mate is to be added</param>
        /// <param name="mateType">Type of the mate</param>
        /// <param name="mateAlign">Align option for the mate. This parameter is ignored for Height mates.</param>
        /// <param name="mateFlip">If true, the mate is flipped. For example, for a distance or angle mate, the dimension direction is flipped.</param>
        /// <param name="mateDistance">Distance dimension value if the mate is a distance mate</param>
        /// <param name="mateMaxAbsDistance">Maximum absolute distance value if the mate takes a range</param>
        /// <param name="mateMinAbsDistance">Minimum absolute distance value if the mate takes a range</param>
        /// <param name="mateGearRatioNumerator">Numerator of gear ratio for only a Gear/Rack pinion mate</param>
        /// <param name="mateGearRatioDenominator">Denominator of gear ratio for only a Gear/Rack pinion mate</param>
        /// <param name="mateAngle">Angle dimension value if the mate is an angle mate</param>
        /// <param name="mateMaxAbsAngle">Maximum absolute angle value if the mate takes a range</param>
        /// <param name="mateMinAbsAngle">Minimum absolute angle value if the mate takes a range</param>
        /// <param name="mateIsForPositioningOnly">True to add a positioning mate and false to add a nonpositioning mate</param>
        /// <param name="mateReturnCode">"out" parameter. Code as to whether a new mate is successfully added.  The code is of type MateAddReturnCodeEnum </param>
        /// <returns>Mate2 -> If successfully added, the mate object. If not successfully added, null (Nothing in Visual Basic).
        /// This method creates a mate which references selected entities depending on the mate type and alignment.</returns>
        /// <see>Mate2</see>
        public Mate2 Add(Entity sourceSafeEntity1, Entity sourceSafeEntity2, MateTypeEnum mateType, MateAlignEnum mateAlign,
                        bool mateFlip, double mateDistance, double mateMaxAbsDistance, double mateMinAbsDistance,
                        double mateGearRatioNumerator, double mateGearRatioDenominator, double mateAngle, double mateMaxAbsAngle, double mateMinAbsAngle,
                        bool mateIsForPositioningOnly, out MateAddReturnCodeEnum mateReturnCode)
        {
            // Stays NoError when either entity is null, so a null return with NoError means
            // nothing was attempted rather than that the mate failed.
            mateReturnCode = MateAddReturnCodeEnum.NoError;

            Mate2 addedMate = null;

            //Make sure we have two references first.
            if (sourceSafeEntity1 != null && sourceSafeEntity2 != null)
            {
                // The first Select4 call passes false to replace the current selection, and the
                // second passes true to add to it. AddMate3 works on the selection, so this order
                // must hold or the mate would be built from stale picks.
                sourceSafeEntity1.Select4(false, Sx.Selection.GetSelectData(-1));
                sourceSafeEntity2.Select4(true, Sx.Selection.GetSelectData(-1));

                // Maps our enum onto the swMateType_e name by prefixing "swMate", ignoring case.
                // For example, COINCIDENT becomes swMateCOINCIDENT. A member with no matching
                // swMateType_e name throws ArgumentException.
                int convertedMateType = Convert.ToInt32(Enum.Parse(typeof(swMateType_e), "swMate" + mateType, true));

                int convertedMateAlign = 0;
                // The swMateAlign_e names use two prefixes. NONE, SAME and AGAINST take "swAlign",
                // and every other value takes "swMateAlign", for example CLOSEST becomes
                // swMateAlignCLOSEST.
                if (mateAlign.ToString() == "NONE" || mateAlign.ToString() == "SAME" || mateAlign.ToString() == "AGAINST")
                {
                    convertedMateAlign = Convert.ToInt32(Enum.Parse(typeof(swMateAlign_e), "swAlign" + mateAlign, true));
                }
                else
                {
                    convertedMateAlign = Convert.ToInt32(Enum.Parse(typeof(swMateAlign_e), "swMateAlign" + mateAlign, true));
                }

                int mateAddErrorCode = 0;
                // Always targets the active assembly document, not the document the entities came
                // from.
                addedMate = Sx.Doc.ActiveAssemblyDoc.AddMate3(convertedMateType, convertedMateAlign, mateFlip, mateDistance, mateMaxAbsDistance,
                                                         mateMinAbsDistance, mateGearRatioNumerator, mateGearRatioDenominator, mateAngle, mateMaxAbsAngle, mateMinAbsAngle,
                                                         mateIsForPositioningOnly, out mateAddErrorCode);

                // Translates the SolidWorks error by name. Enum.GetName returns null for a code
                // with no swAddMateError_e name, and Enum.Parse then throws, so every code needs a
                // same-named MateAddReturnCodeEnum member.
                mateReturnCode = (MateAddReturnCodeEnum)Enum.Parse(typeof(MateAddReturnCodeEnum), Enum.GetName(typeof(swAddMateError_e), mateAddErrorCode), true);

            }

            return addedMate;
        }

        /// <summary>
        /// Gets the Mate Group feature
        /// </summary>
        /// <returns>Mate Group Feature</returns>
        public Feature GetMateGroupFeature()
        {
            return this.GetMateGroupFeature(Sx.Doc.ActiveDoc);
        }

        /// <summary>
        /// Gets the Mate Group feature
        /// </summary>
        /// <param name="targetDoc">Assembly doc to retrieve from</param>
        /// <returns>Mate Group Feature</returns>
        public Feature GetMateGroupFeature(ModelDoc2 targetDoc)
        {
            Feature matesFolder = null;
            // Walks the top-level feature tree in order and returns the first feature whose type
            // name is "MateGroup". It returns null when there is none, for example in a part
            // document.
            Feature myFeature = targetDoc.FirstFeature() as Feature;

            while (myFeature != null)
            {
                if (myFeature.GetTypeName2() == "MateGroup")
                {
                    matesFolder = myFeature;
                    break;
                }

                myFeature = myFeature.GetNextFeature() as Feature;
            }

            return matesFolder;
        }

        /// <summary>
        /// Adds a coincident mate onto the first two planar faces of the given components
        /// </summary>
        /// <param name="componentPair">List containing the two components to use</param>
        /// <returns>Mate2 object</returns>
        /// <seealso cref="SxMate.Add"/>
        public Mate2 AddCoincidentMate(List<Component2> componentPair)
        {
            return this.AddCoincidentMate(Sx.Doc.ActiveDoc, componentPair, false);
        }

        /// <summary>
        /// Adds a coincident mate onto the first two planar faces of the given components
        /// </summary>
        /// <param name="componentPair">List containing the two components to use</param>
        /// <param name="rebuild">Whether or not the assembly should be rebuilt after the mate</param>
        /// <returns></returns>
        /// <seealso cref="SxMate.Add"/>
        public Mate2 AddCoincidentMate(List<Component2> componentPair, bool rebuild)
        {
            return this.AddCoincidentMate(Sx.Doc.ActiveDoc, componentPair, rebuild);
        }

        /// <summary>
        /// Adds a coincident mate onto the first two planar faces of the given components in the given assembly
        /// </summary>
        /// <param name="targetAssemblyDoc">Assembly containing the components</param>
        /// <param name="componentPair">List containing the two components to use</param>
        /// <returns>Mate2 object</returns>
        /// <seealso cref="SxMate.Add"/>
        public Mate2 AddCoincidentMate(ModelDoc2 targetAssemblyDoc, List<Component2> componentPair)
        {
            return this.AddCoincidentMate(targetAssemblyDoc, componentPair, false);
        }

        /// <summary>
        /// Adds a coincident mate onto the first two planar faces of the given components in the given assembly
        /// </summary>
        /// <param name="targetAssemblyDoc">Assembly containing the components</param>
        /// <param name="componentPair">List containing the two components to use</param>
        /// <param name="rebuild">Whether or not the assembly should be rebuilt after the mate</param>
        /// <returns>Mate2 object</returns>
        /// <seealso cref="SxMate.Add"/>
        public Mate2 AddCoincidentMate(ModelDoc2 targetAssemblyDoc, List<Component2> componentPair, bool rebuild)
        {
            AssemblyDoc asm = targetAssemblyDoc as AssemblyDoc;
            // Works only on assemblies. Any other document type returns null without selecting or
            // rebuilding anything.
            if (asm == null) return null;

            Entity entity;
            int counter = 0;
            foreach (Component2 component in componentPair)
            {
                entity = null;
                // Takes the first face of the first solid body of each component. The face is not
                // checked for being planar, despite what the summary says.
                object[] bodies = component.GetBodies2(
                   (int)swBodyType_e.swSolidBody) as object[];

                if (bodies != null)
                {
                    Body2 body = bodies[0] as Body2;
                    if (body != null)
                    {
                        object[] faces = body.GetFaces() as object[];
                        if (faces != null)
                        {
                            foreach (Face2 face in faces)
                            {
                                if (face != null)
                                {
                                    // Selection needs the safe entity of the face, not the raw
                                    // face.
                                    entity = ((Entity)face).GetSafeEntity();
                                    break;
                                }
                            }
                        }

                        if (entity != null)
                        {
                            // Passing false for the first selected face and true after that starts
                            // a fresh selection and then appends to it. Only a selected face counts,
                            // so a component with no bodies does not leave a stale selection.
                            entity.Select4(counter > 0, Sx.Selection.GetSelectData(-1));
                            counter++;
                        }
                    }
                }

            }

            int mateAddErrorCode = 0;
            // Runs even when fewer than two faces were selected; AddMate3 then returns null and
            // the error code is discarded.
            Mate2 addedMate = asm.AddMate3((int)swMateType_e.swMateCOINCIDENT, (int)swMateAlign_e.swMateAlignCLOSEST, false,
                                      0, 0, 0,
                                      1, 1,
                                      0, 0, 0,
                                      false, out mateAddErrorCode);
            // Always rebuilds and clears the selection; the rebuild parameter is not consulted.
            // Clearing the selection keeps picks from leaking into the next selection-based call.
            targetAssemblyDoc.EditRebuild3();
            targetAssemblyDoc.ClearSelection2(true);

            return addedMate;
        }

        /// <summary>
        /// Removes all mates in the current assembly if a mate selection filter is active
        /// </summary>
        public void DeleteAllMates()
        {
            this.DeleteAllMates(Sx.Doc.ActiveDoc);
        }

        /// <summary>
        /// Removes all mates in the target assembly if a mate selection filter is active
        /// </summary>
        /// <param name="targetDoc">Assembly to remove mates from</param>
        public void DeleteAllMates(ModelDoc2 targetDoc)
        {
            Feature matesFolder = this.GetMateGroupFeature(targetDoc);
            if (matesFolder != null)
            {
                // The user's selection is cleared first, so only the mates are deleted.
                targetDoc.ClearSelection2(true);
                Feature mateFeature = matesFolder.GetFirstSubFeature() as Feature;
                while (mateFeature != null)
                {
                    Mate2 targetMate = mateFeature.GetSpecificFeature2() as Mate2;
                    Entity selectableMate = targetMate as Entity;
                    if (selectableMate != null)
                    {
                        // Appends each mate to the selection.
                        selectableMate.GetSafeEntity().Select4(true, Sx.Selection.GetSelectData(-1));
                    }

                    mateFeature = mateFeature.GetNextSubFeature() as Feature;
                }

                // Deletes everything selected at once, including absorbed features.
                targetDoc.Extension.DeleteSelection2((int)swDeleteSelectionOptions_e.swDelete_Absorbed);
            }
        }

        /// <summary>
        /// Gets all the entities in the assembly
        /// </summary>
        /// <returns>A dictionary containing mates with their respective mate entity list</returns>
        public Dictionary<Mate2, List<MateEntity2>> GetMateEntities()
        {
            List<Mate2> assemblyMateList = GetMatesAsList();
            Dictionary<Mate2, List<MateEntity2>> assemblyMateEntities = new Dictionary<Mate2, List<MateEntity2>>();

            if (assemblyMateList != null)
            {
                foreach (Mate2 mate2 in assemblyMateList)
                {
                    // Dictionary.Add throws on a duplicate key, so the same Mate2 object appearing
                    // twice in the folder would abort the whole call.
                    assemblyMateEntities.Add(mate2, null);
                    assemblyMateEntities[mate2] = GetMateEntitiesAsList(mate2);
                }
            }

            return assemblyMateEntities;
        }

        /// <summary>
        /// Gets all the entities in the assembly for the given component
        /// </summary>
        /// <param name="component">Component to retrieve mate entities from</param>
        /// <returns>A dictionary containing mates with their respective mate entity list</returns>
        public Dictionary<Mate2, List<MateEntity2>> GetMateEntities(Component2 component)
        {
            List<Mate2> assemblyMateList = GetMatesAsList(component);
            Dictionary<Mate2, List<MateEntity2>> assemblyMateEntities = new Dictionary<Mate2, List<MateEntity2>>();

            if (assemblyMateList != null)
            {
                foreach (Mate2 mate2 in assemblyMateList)
                {
                        assemblyMateEntities.Add(mate2, null);
                        assemblyMateEntities[mate2] = GetMateEntitiesAsList(mate2);
                }
            }

            return assemblyMateEntities;
        } 

        /// <summary>
        /// Returns the mate entities in an assembly mate for each mate in a List. 
        /// </summary>
        /// <param name="mate">Mate to get list of mate entities</param>
        /// <returns>List of mate entities</returns>
        public List<MateEntity2> GetMateEntitiesAsList(Mate2 mate)
        {
            // Null gives a null result, while a mate with no entities gives an empty list.
            if (mate == null)
            {
                return null;
            }

            List<MateEntity2> mateEntities = new List<MateEntity2>();

            if (mate.GetMateEntityCount() > 0)
            {
                for (int i = 0; i < mate.GetMateEntityCount(); i++)
                {
                    mateEntities.Add(mate.MateEntity(i));
                }
            }

            return mateEntities;
        }

        /// <summary>
        /// Gets all the mates in the assembly
        /// </summary>
        /// <returns>Mate2[] containing all the mates</returns>
        public Mate2[] GetMates()
        {
            List<Mate2> assemblyMateList = GetMatesAsList();
            if (assemblyMateList == null)
            {
                return null;
            }

            return assemblyMateList.ToArray();
        }

        /// <summary>
        /// Gets all the mates in the assembly for the given component 
        /// </summary>
        /// <param name="component">Component to retrieve mate entities for</param>
        /// <returns>Array of mates</returns>
        public Mate2[] GetMates(Component2 component)
        {
            List<Mate2> assemblyMateList = GetMatesAsList(component);
            if (assemblyMateList == null)
            {
                return null;
            }

            return assemblyMateList.ToArray();
        }

        /// <summary>
        /// Gets all the mates in the assembly for the given component 
        /// </summary>
        /// <param name="component">Component to retrieve mate entities for</param>
        /// <returns>List of mates</returns>
        public List<Mate2> GetMatesAsList(Component2 component)
        {
            // Filters every mate in the active assembly. Components are matched by Name2, so the
            // name must be unique within the assembly.
            List<Mate2> allMates = GetMatesAsList();
            List<Mate2> componentMates = new List<Mate2>();

            foreach (Mate2 mate in allMates)
            {
                if (mate.GetMateEntityCount() > 0)
                {
                    for (int entityIndex = 0; entityIndex < mate.GetMateEntityCount(); entityIndex++)
                    {
                        // Entities with no reference component are skipped. The break adds each
                        // mate at most once, even if several of its entities belong to the
                        // component.
                        if (mate.MateEntity(entityIndex).ReferenceComponent != null && mate.MateEntity(entityIndex).ReferenceComponent.Name2 == component.Name2)
                        {
                            componentMates.Add(mate);
                            break;
                        }
                    }
                }
            }

            return componentMates;
        }

        /// <summary>
        /// Gets all the mates in the assembly
        /// </summary>
        /// <returns>List of mates in the assembly</returns>
        public List<Mate2> GetMatesAsList()
        {
            List<Mate2> assemblyMateList = new List<Mate2>();

            Feature matesFolder = this.GetMateGroupFeature();
            if (matesFolder == null)
            {
                // Always returns a list, never null, which makes the null checks in the callers
                // redundant but harmless.
                return assemblyMateList;
            }

            Feature matesSubFolder = matesFolder.GetFirstSubFeature() as Feature;
            while (matesSubFolder != null)
            {
                // Entries in the folder that are not Mate2 objects are skipped.
                Mate2 mate2 = matesSubFolder.GetSpecificFeature2() as Mate2;
                if (mate2 != null)
                {
                    assemblyMateList.Add(mate2);
                }

                matesSubFolder = matesSubFolder.GetNextSubFeature() as Feature;
            }

            return assemblyMateList;
        }
    }
}

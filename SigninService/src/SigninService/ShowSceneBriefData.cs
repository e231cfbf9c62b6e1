namespace SigninService {
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Serialized as a data contract, so only the two DataMember properties are sent; the private
    /// backing fields are not marked and travel only through them.
    /// </summary>
    [DataContract()]
    public class ShowSceneBriefData {
        private int sceneIDField;
        
        /// <summary>
        /// Holds null until SceneName is set, since the setter stores any value without checks.
        /// </summary>
        private string sceneNameField;
        
        [DataMember()]
        public int SceneID {
            get {
                return this.sceneIDField;
            }
            set {
                this.sceneIDField = value;
            }
        }
        
        [DataMember()]
        public string SceneName {
            get {
                return this.sceneNameField;
            }
            set {
                this.sceneNameField = value;
            }
        }
    }
}

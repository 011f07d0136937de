namespace iTFF.WPF.LyricWikiService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:LyricWiki")]
    public partial class LyricsResult {
        
        private string artistField;
        
        private string songField;
        
        private string lyricsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string artist {
            get {
                return this.artistField;
            }
            set {
                this.artistField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string song {
            get {
                return this.songField;
            }
            set {
                this.songField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string lyrics {
            get {
                return this.lyricsField;
            }
            set {
                this.lyricsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:LyricWiki", ConfigurationName="LyricWikiService.LyricWikiPortType")]
    public interface LyricWikiPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:LyricWiki#checkSongExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        checkSongExistsResponse checkSongExists(checkSongExistsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:LyricWiki#getSong", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        getSongResponse getSong(getSongRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="checkSongExists", WrapperNamespace="urn:LyricWiki", IsWrapped=true)]
    public partial class checkSongExistsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string artist;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string song;
        
        public checkSongExistsRequest() {
        }
        
        public checkSongExistsRequest(string artist, string song) {
            this.artist = artist;
            this.song = song;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="checkSongExistsResponse", WrapperNamespace="urn:LyricWiki", IsWrapped=true)]
    public partial class checkSongExistsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public checkSongExistsResponse() {
        }
        
        public checkSongExistsResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSong", WrapperNamespace="urn:LyricWiki", IsWrapped=true)]
    public partial class getSongRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string artist;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string song;
        
        public getSongRequest() {
        }
        
        public getSongRequest(string artist, string song) {
            this.artist = artist;
            this.song = song;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSongResponse", WrapperNamespace="urn:LyricWiki", IsWrapped=true)]
    public partial class getSongResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public LyricsResult @return;
        
        public getSongResponse() {
        }
        
        public getSongResponse(LyricsResult @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class LyricWikiPortTypeClient : System.ServiceModel.ClientBase<LyricWikiPortType>, LyricWikiPortType {
        
        public LyricWikiPortTypeClient() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkSongExistsResponse LyricWikiPortType.checkSongExists(checkSongExistsRequest request) {
            return base.Channel.checkSongExists(request);
        }
        
        public bool checkSongExists(string artist, string song) {
            checkSongExistsRequest inValue = new checkSongExistsRequest();
            inValue.artist = artist;
            inValue.song = song;
            checkSongExistsResponse retVal = ((LyricWikiPortType)(this)).checkSongExists(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSongResponse LyricWikiPortType.getSong(getSongRequest request) {
            return base.Channel.getSong(request);
        }
        
        public LyricsResult getSong(string artist, string song) {
            getSongRequest inValue = new getSongRequest();
            inValue.artist = artist;
            inValue.song = song;
            getSongResponse retVal = ((LyricWikiPortType)(this)).getSong(inValue);
            return retVal.@return;
        }
    }
}

using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Kapitelbeispiel {
    
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class VereinDBEntities : ObjectContext {
        #region Constructors
    
        /// <summary>
        /// Initializes a new VereinDBEntities object using the connection string found in the 'VereinDBEntities' section of the application configuration file.
        /// </summary>
        public VereinDBEntities() : base("name=VereinDBEntities", "VereinDBEntities") {
        }
    
        /// <summary>
        /// Initialize a new VereinDBEntities object.
        /// </summary>
        public VereinDBEntities(string connectionString) : base(connectionString, "VereinDBEntities") {
        }
    
        /// <summary>
        /// Initialize a new VereinDBEntities object.
        /// </summary>
        public VereinDBEntities(EntityConnection connection) : base(connection, "VereinDBEntities") {
        }
        #endregion
    
        #region Schema context members
        private ObjectSet<Mitglieder> _Mitglieder;
        private ObjectSet<Vereine> _Vereine;
        private ObjectSet<TestTabelle> _TestTabelle;
        private ObjectSet<Fahrzeuge> _Fahrzeuge;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Mitglieder> Mitglieder {
            get {
                if ((_Mitglieder == null)) {
                    _Mitglieder = base.CreateObjectSet<Mitglieder>("Mitglieder");
                }
                return _Mitglieder;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Vereine> Vereine {
            get {
                if ((_Vereine == null)) {
                    _Vereine = base.CreateObjectSet<Vereine>("Vereine");
                }
                return _Vereine;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<TestTabelle> TestTabelle {
            get {
                if ((_TestTabelle == null)) {
                    _TestTabelle = base.CreateObjectSet<TestTabelle>("TestTabelle");
                }
                return _TestTabelle;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Fahrzeuge> Fahrzeuge {
            get {
                if ((_Fahrzeuge == null)) {
                    _Fahrzeuge = base.CreateObjectSet<Fahrzeuge>("Fahrzeuge");
                }
                return _Fahrzeuge;
            }
        }
        #endregion


        #region ObjectSet AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the Mitglieder EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMitglieder(Mitglieder mitglieder) {
            base.AddObject("Mitglieder", mitglieder);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Vereine EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVereine(Vereine vereine) {
            base.AddObject("Vereine", vereine);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the TestTabelle EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTestTabelle(TestTabelle testTabelle) {
            base.AddObject("TestTabelle", testTabelle);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Fahrzeuge EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFahrzeuge(Fahrzeuge fahrzeuge) {
            base.AddObject("Fahrzeuge", fahrzeuge);
        }
        #endregion


        #region Function Imports
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<Mitglieder> AlleMitgliederAbrufen() {
            return base.ExecuteFunction<Mitglieder>("AlleMitgliederAbrufen");
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<Mitglieder> AlleMitgliederAbrufen(MergeOption mergeOption) {
            return base.ExecuteFunction<Mitglieder>("AlleMitgliederAbrufen", mergeOption);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<TestProcedure_Result> TestProcedure() {
            return base.ExecuteFunction<TestProcedure_Result>("TestProcedure");
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<Nullable<global::System.Int32>> Mitgliederanzahl() {
            return base.ExecuteFunction<Nullable<global::System.Int32>>("Mitgliederanzahl");
        }
        #endregion

    }
    #endregion

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="VereinDBModel", Name="Fahrzeuge")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownTypeAttribute(typeof(Mittelklasse))]
    [KnownTypeAttribute(typeof(Van))]
    [KnownTypeAttribute(typeof(Kleinwagen))]
    public abstract class Fahrzeuge : EntityObject {
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id {
            get {
                return _Id;
            }
            set {
                if (_Id != value) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Bezeichnung {
            get {
                return _Bezeichnung;
            }
            set {
                ReportPropertyChanging("Bezeichnung");
                _Bezeichnung = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Bezeichnung");
            }
        }
        private string _Bezeichnung;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Maximalgewicht {
            get {
                return _Maximalgewicht;
            }
            set {
                ReportPropertyChanging("Maximalgewicht");
                _Maximalgewicht = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Maximalgewicht");
            }
        }
        private Nullable<int> _Maximalgewicht;
        #endregion
    
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="VereinDBModel", Name="Kleinwagen")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Kleinwagen : Fahrzeuge {
        #region Factory Method
    
        /// <summary>
        /// Create a new Kleinwagen object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="bezeichnung">Initial value of the Bezeichnung property.</param>
        public static Kleinwagen CreateKleinwagen(int id, global::System.String bezeichnung) {
            Kleinwagen kleinwagen = new Kleinwagen();
            kleinwagen.Id = id;
            kleinwagen.Bezeichnung = bezeichnung;
            return kleinwagen;
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="VereinDBModel", Name="Mitglieder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Mitglieder : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new Mitglieder object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="vorname">Initial value of the Vorname property.</param>
        /// <param name="nachname">Initial value of the Nachname property.</param>
        public static Mitglieder CreateMitglieder(global::System.Int32 id, global::System.String vorname, global::System.String nachname) {
            Mitglieder mitglieder = new Mitglieder();
            mitglieder.Id = id;
            mitglieder.Vorname = vorname;
            mitglieder.Nachname = nachname;
            return mitglieder;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id {
            get {
                return _Id;
            }
            set {
                if (_Id != value) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Vorname {
            get {
                return _Vorname;
            }
            set {
                ReportPropertyChanging("Vorname");
                _Vorname = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Vorname");
            }
        }
        private string _Vorname;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Nachname {
            get {
                return _Nachname;
            }
            set {
                ReportPropertyChanging("Nachname");
                _Nachname = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nachname");
            }
        }
        private string _Nachname;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VereinDBModel", "FK_Vereine_Mitglieder", "Vereine")]
        public EntityCollection<Vereine> VereinsVorsitze {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Vereine>("VereinDBModel.FK_Vereine_Mitglieder", "Vereine");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Vereine>("VereinDBModel.FK_Vereine_Mitglieder", "Vereine", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VereinDBModel", "Mitgliedsliste", "Vereine")]
        public EntityCollection<Vereine> VereinsMitgliedschaften {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Vereine>("VereinDBModel.Mitgliedsliste", "Vereine");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Vereine>("VereinDBModel.Mitgliedsliste", "Vereine", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="VereinDBModel", Name="Mittelklasse")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Mittelklasse : Fahrzeuge {
        #region Factory Method
    
        /// <summary>
        /// Create a new Mittelklasse object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="bezeichnung">Initial value of the Bezeichnung property.</param>
        public static Mittelklasse CreateMittelklasse(int id, global::System.String bezeichnung) {
            Mittelklasse mittelklasse = new Mittelklasse();
            mittelklasse.Id = id;
            mittelklasse.Bezeichnung = bezeichnung;
            return mittelklasse;
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="VereinDBModel", Name="TestTabelle")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TestTabelle : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new TestTabelle object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static TestTabelle CreateTestTabelle(int id) {
            TestTabelle testTabelle = new TestTabelle();
            testTabelle.Id = id;
            return testTabelle;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id {
            get {
                return _Id;
            }
            set {
                if (_Id != value) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Testspalte {
            get {
                return _Testspalte;
            }
            set {
                ReportPropertyChanging("Testspalte");
                _Testspalte = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Testspalte");
            }
        }
        private string _Testspalte;
        #endregion
    
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="VereinDBModel", Name="Van")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Van : Fahrzeuge {
        #region Factory Method
    
        /// <summary>
        /// Create a new Van object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="bezeichnung">Initial value of the Bezeichnung property.</param>
        public static Van CreateVan(int id, global::System.String bezeichnung) {
            Van van = new Van();
            van.Id = id;
            van.Bezeichnung = bezeichnung;
            return van;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Zuglast {
            get {
                return _Zuglast;
            }
            set {
                ReportPropertyChanging("Zuglast");
                _Zuglast = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Zuglast");
            }
        }
        private Nullable<int> _Zuglast;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Sitzplätze {
            get {
                return _Sitzplätze;
            }
            set {
                ReportPropertyChanging("Sitzplätze");
                _Sitzplätze = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sitzplätze");
            }
        }
        private Nullable<int> _Sitzplätze;
        #endregion
    
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="VereinDBModel", Name="Vereine")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Vereine : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new Vereine object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static Vereine CreateVereine(global::System.Int32 id) {
            Vereine vereine = new Vereine();
            vereine.Id = id;
            return vereine;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id {
            get {
                return _Id;
            }
            set {
                if (_Id != value) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Strasse {
            get {
                return _Strasse;
            }
            set {
                ReportPropertyChanging("Strasse");
                _Strasse = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Strasse");
            }
        }
        private string _Strasse;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PLZ {
            get {
                return _PLZ;
            }
            set {
                ReportPropertyChanging("PLZ");
                _PLZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PLZ");
            }
        }
        private string _PLZ;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Ort {
            get {
                return _Ort;
            }
            set {
                ReportPropertyChanging("Ort");
                _Ort = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Ort");
            }
        }
        private string _Ort;
        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VereinDBModel", "FK_Vereine_Mitglieder", "Mitglieder")]
        public Mitglieder Vorsitzender {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mitglieder>("VereinDBModel.FK_Vereine_Mitglieder", "Mitglieder").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mitglieder>("VereinDBModel.FK_Vereine_Mitglieder", "Mitglieder").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Mitglieder> VorsitzenderReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mitglieder>("VereinDBModel.FK_Vereine_Mitglieder", "Mitglieder");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mitglieder>("VereinDBModel.FK_Vereine_Mitglieder", "Mitglieder", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VereinDBModel", "Mitgliedsliste", "Mitglieder")]
        public EntityCollection<Mitglieder> Mitgliedsliste {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Mitglieder>("VereinDBModel.Mitgliedsliste", "Mitglieder");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Mitglieder>("VereinDBModel.Mitgliedsliste", "Mitglieder", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
    #region Complex Types
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="VereinDBModel", Name="TestProcedure_Result")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class TestProcedure_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TestProcedure_Result object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static TestProcedure_Result CreateTestProcedure_Result(global::System.Int32 id, global::System.String name)
        {
            TestProcedure_Result testProcedure_Result = new TestProcedure_Result();
            testProcedure_Result.Id = id;
            testProcedure_Result.Name = name;
            return testProcedure_Result;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        private int _Id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        #endregion
    
    }
    
    #endregion
    
}

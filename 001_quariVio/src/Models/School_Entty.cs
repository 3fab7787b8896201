/*
 * Maps three database tables to LINQ to SQL entity objects that a DataContext can query, track and
 * write back. Each class keeps column values in private fields behind properties that raise
 * PropertyChanging before a real change and PropertyChanged after it; the change tracker relies on
 * these notices to decide what SubmitChanges must write. A foreign key appears twice, as a scalar
 * key property and as an association property over an EntityRef. The association setter keeps both
 * in step and updates the parent's child collection, while the scalar setter refuses changes once
 * the reference is loaded or assigned. Parents hold children in EntitySets whose attach and detach
 * callbacks set the child's back reference, so adding on either side links both.
 */
namespace quariVio.Models
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Row entity for dbo.Tb_Hoquq with four foreign keys. hesab_id and year_id are nullable, so a
    /// row may lack those parents. member_code and tafsili_id are plain ints and always hold some
    /// value, 0 when unset.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Hoquq")]
    public class Tb_Hoquq : INotifyPropertyChanging, INotifyPropertyChanged {
        /// <summary>
        /// One shared args object with an empty property name serves every PropertyChanging notice
        /// of this class, so raising it allocates nothing; listeners learn only that something on
        /// this object is about to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _hoquq_code;

        private int _member_code;

        private string _pay_date;

        private string _pay_value;

        private string _description;

        /// <summary>
        /// Null here and a null Tb_Hesab go together once the association setter has run; the
        /// nullable key is what lets a row exist without that parent.
        /// </summary>
        private System.Nullable<int> _hesab_id;

        private System.Nullable<int> _year_id;

        private int _tafsili_id;

        private string _payment_status;

        /// <summary>
        /// Unlike tafsili_id, this key has no EntityRef in this class, so its setter has no
        /// reference check and nothing keeps it in step with any loaded entity.
        /// </summary>
        private int _bes_tafsili_id;

        private string _sabt_date;

        /// <summary>
        /// Each EntityRef holds the related row and, under deferred loading, may query for it the
        /// first time Entity is read.
        /// </summary>
        private EntityRef<Tb_Hesab> _Tb_Hesab;

        private EntityRef<Tb_Member> _Tb_Member;

        private EntityRef<Tb_Tafsili> _Tb_Tafsili;

        private EntityRef<Tb_Year> _Tb_Year;

        /// <summary>
        /// Resetting each EntityRef to its default leaves it neither loaded nor assigned, so
        /// HasLoadedOrAssignedValue is false and the scalar key setters accept new values until a
        /// reference is loaded or assigned.
        /// </summary>
        public Tb_Hoquq() {
            this._Tb_Hesab = default(EntityRef<Tb_Hesab>);
            this._Tb_Member = default(EntityRef<Tb_Member>);
            this._Tb_Tafsili = default(EntityRef<Tb_Tafsili>);
            this._Tb_Year = default(EntityRef<Tb_Year>);
        }
        
        /// <summary>
        /// Primary key that is not marked as database-generated, so the caller must supply a value
        /// before the row is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hoquq_code", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int hoquq_code {
            get {
                return this._hoquq_code;
            }
            set {
                // Assigning the current value raises no events, so the tracker records no change.
                // SendPropertyChanging must run before the field write so the tracker can capture
                // the old value first.
                if ((this._hoquq_code != value)) {
                    this.SendPropertyChanging();
                    this._hoquq_code = value;
                    this.SendPropertyChanged("hoquq_code");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_member_code", DbType="Int NOT NULL")]
        public int member_code {
            get {
                return this._member_code;
            }
            set {
                if ((this._member_code != value)) {
                    // Once Tb_Member has been loaded or assigned, changing the scalar would let
                    // key and object disagree, so the setter throws and the change must go through
                    // the Tb_Member property instead. On a fresh object with an untouched
                    // reference the value is simply stored.
                    if (this._Tb_Member.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._member_code = value;
                    this.SendPropertyChanged("member_code");
                }
            }
        }
        
        /// <summary>
        /// Stored as text of at most ten characters rather than as a date, so no parsing or format
        /// check happens in this class; CanBeNull=false marks the column non-null for LINQ to SQL,
        /// but the setter itself accepts any string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pay_date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string pay_date {
            get {
                return this._pay_date;
            }
            set {
                if ((this._pay_date != value)) {
                    this.SendPropertyChanging();
                    this._pay_date = value;
                    this.SendPropertyChanged("pay_date");
                }
            }
        }
        
        /// <summary>
        /// pay_value is also a string, so amounts are not parsed or range-checked here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pay_value", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string pay_value {
            get {
                return this._pay_value;
            }
            set {
                if ((this._pay_value != value)) {
                    this.SendPropertyChanging();
                    this._pay_value = value;
                    this.SendPropertyChanged("pay_value");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_description", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
        public string description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this.SendPropertyChanging();
                    this._description = value;
                    this.SendPropertyChanged("description");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hesab_id", DbType="Int")]
        public System.Nullable<int> hesab_id {
            get {
                return this._hesab_id;
            }
            set {
                // Nullable comparison treats null and a number as different. For example, going
                // from 5 to null passes this check and raises both events, while null to null
                // raises nothing.
                if ((this._hesab_id != value)) {
                    if (this._Tb_Hesab.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._hesab_id = value;
                    this.SendPropertyChanged("hesab_id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_year_id", DbType="Int")]
        public System.Nullable<int> year_id {
            get {
                return this._year_id;
            }
            set {
                if ((this._year_id != value)) {
                    if (this._Tb_Year.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._year_id = value;
                    this.SendPropertyChanged("year_id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tafsili_id", DbType="Int NOT NULL")]
        public int tafsili_id {
            get {
                return this._tafsili_id;
            }
            set {
                if ((this._tafsili_id != value)) {
                    if (this._Tb_Tafsili.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._tafsili_id = value;
                    this.SendPropertyChanged("tafsili_id");
                }
            }
        }
        
        /// <summary>
        /// Free text up to thirty characters; nothing in this class limits which statuses are
        /// stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payment_status", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
        public string payment_status {
            get {
                return this._payment_status;
            }
            set {
                if ((this._payment_status != value)) {
                    this.SendPropertyChanging();
                    this._payment_status = value;
                    this.SendPropertyChanged("payment_status");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bes_tafsili_id", DbType="Int NOT NULL")]
        public int bes_tafsili_id {
            get {
                return this._bes_tafsili_id;
            }
            set {
                if ((this._bes_tafsili_id != value)) {
                    this.SendPropertyChanging();
                    this._bes_tafsili_id = value;
                    this.SendPropertyChanged("bes_tafsili_id");
                }
            }
        }
        
        /// <summary>
        /// Unlike pay_date, this mapping omits CanBeNull=false and the column is nullable, so null
        /// is a valid value here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sabt_date", DbType="NVarChar(10)")]
        public string sabt_date {
            get {
                return this._sabt_date;
            }
            set {
                if ((this._sabt_date != value)) {
                    this.SendPropertyChanging();
                    this._sabt_date = value;
                    this.SendPropertyChanged("sabt_date");
                }
            }
        }
        
        /// <summary>
        /// DeleteRule is schema metadata that LINQ to SQL uses when it creates the database; it
        /// does not delete any rows by itself at runtime.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Hesab_Tb_Hoquq", Storage="_Tb_Hesab", ThisKey="hesab_id", OtherKey="hesab_id", IsForeignKey=true, DeleteRule="CASCADE")]
        public Tb_Hesab Tb_Hesab {
            get {
                return this._Tb_Hesab.Entity;
            }
            set {
                Tb_Hesab previousValue = this._Tb_Hesab.Entity;
                // The body runs when the object differs or when the reference was never loaded or
                // assigned. So assigning null to an untouched reference still marks it assigned,
                // and from then on hesab_id cannot be set directly.
                if (((previousValue != value) 
                            || (this._Tb_Hesab.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // Entity is cleared before Remove, so if the old parent's collection calls
                    // back to set this property to null, the guard sees an assigned null equal to
                    // the new null and returns instead of recursing.
                    if ((previousValue != null)) {
                        this._Tb_Hesab.Entity = null;
                        previousValue.Tb_Hoquqs.Remove(this);
                    }
                    // Entity is set before Add for the same reason: a callback that assigns this
                    // same parent back finds no change.
                    this._Tb_Hesab.Entity = value;
                    if ((value != null)) {
                        value.Tb_Hoquqs.Add(this);
                        // The key is copied straight into the field, which bypasses the hesab_id
                        // setter, so its reference check cannot throw and no separate hesab_id
                        // event is raised. A parent whose hesab_id is 7 leaves _hesab_id at 7.
                        this._hesab_id = value.hesab_id;
                    }
                    else {
                        this._hesab_id = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Tb_Hesab");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Tb_Hesab, but without a DeleteRule.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Member_Tb_Hoquq", Storage="_Tb_Member", ThisKey="member_code", OtherKey="member_code", IsForeignKey=true)]
        public Tb_Member Tb_Member {
            get {
                return this._Tb_Member.Entity;
            }
            set {
                Tb_Member previousValue = this._Tb_Member.Entity;
                if (((previousValue != value) 
                            || (this._Tb_Member.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Tb_Member.Entity = null;
                        previousValue.Tb_Hoquqs.Remove(this);
                    }
                    this._Tb_Member.Entity = value;
                    if ((value != null)) {
                        value.Tb_Hoquqs.Add(this);
                        this._member_code = value.member_code;
                    }
                    else {
                        // member_code is a non-nullable int, so detaching the member leaves 0 in
                        // the key rather than null.
                        this._member_code = default(int);
                    }
                    this.SendPropertyChanged("Tb_Member");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Hoquq", Storage="_Tb_Tafsili", ThisKey="tafsili_id", OtherKey="tafsili_id", IsForeignKey=true)]
        public Tb_Tafsili Tb_Tafsili {
            get {
                return this._Tb_Tafsili.Entity;
            }
            set {
                Tb_Tafsili previousValue = this._Tb_Tafsili.Entity;
                if (((previousValue != value) 
                            || (this._Tb_Tafsili.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Tb_Tafsili.Entity = null;
                        previousValue.Tb_Hoquqs.Remove(this);
                    }
                    this._Tb_Tafsili.Entity = value;
                    if ((value != null)) {
                        value.Tb_Hoquqs.Add(this);
                        this._tafsili_id = value.tafsili_id;
                    }
                    else {
                        this._tafsili_id = default(int);
                    }
                    this.SendPropertyChanged("Tb_Tafsili");
                }
            }
        }
        
        /// <summary>
        /// Mirrors Tb_Hesab, including the CASCADE rule, with year_id reset to null when no year is
        /// given.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Hoquq", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true, DeleteRule="CASCADE")]
        public Tb_Year Tb_Year {
            get {
                return this._Tb_Year.Entity;
            }
            set {
                Tb_Year previousValue = this._Tb_Year.Entity;
                if (((previousValue != value) 
                            || (this._Tb_Year.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Tb_Year.Entity = null;
                        previousValue.Tb_Hoquqs.Remove(this);
                    }
                    this._Tb_Year.Entity = value;
                    if ((value != null)) {
                        value.Tb_Hoquqs.Add(this);
                        this._year_id = value.year_id;
                    }
                    else {
                        this._year_id = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Tb_Year");
                }
            }
        }
        
        /// <summary>
        /// Raised through SendPropertyChanging from every setter and association change; the
        /// DataContext subscribes to this to track the entity.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so a subclass can extend notification; with no subscribers the call is a no-op.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds fresh args on every call because, unlike the changing notice, this one carries
        /// the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Parent side of the Tb_Kol_Tb_Moein relation; its Tb_Moein children are matched to it by
    /// kol_id.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Kol")]
    public class Tb_Kol : INotifyPropertyChanging, INotifyPropertyChanged {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _kol_id;
        
        private string _kol_code;
        
        private string _kol_title;
        
        private string _kol_type;
        
        private string _kol_subtype;
        
        private EntitySet<Tb_Moein> _Tb_Moeins;
        
        public Tb_Kol() {
            // Wiring the callbacks means adding a Tb_Moein to Tb_Moeins sets that child's Tb_Kol
            // to this object, and removing it sets that reference to null.
            this._Tb_Moeins = new EntitySet<Tb_Moein>(new Action<Tb_Moein>(this.attach_Tb_Moeins), new Action<Tb_Moein>(this.detach_Tb_Moeins));
        }
        
        /// <summary>
        /// Identity key filled by the database. AutoSync.OnInsert reads the generated value back
        /// after insert, so a new object holds 0 until SubmitChanges completes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kol_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int kol_id {
            get {
                return this._kol_id;
            }
            set {
                if ((this._kol_id != value)) {
                    this.SendPropertyChanging();
                    this._kol_id = value;
                    this.SendPropertyChanged("kol_id");
                }
            }
        }
        
        /// <summary>
        /// Code text limited to five characters and required by the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kol_code", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
        public string kol_code {
            get {
                return this._kol_code;
            }
            set {
                if ((this._kol_code != value)) {
                    this.SendPropertyChanging();
                    this._kol_code = value;
                    this.SendPropertyChanged("kol_code");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kol_title", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string kol_title {
            get {
                return this._kol_title;
            }
            set {
                if ((this._kol_title != value)) {
                    this.SendPropertyChanging();
                    this._kol_title = value;
                    this.SendPropertyChanged("kol_title");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kol_type", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string kol_type {
            get {
                return this._kol_type;
            }
            set {
                if ((this._kol_type != value)) {
                    this.SendPropertyChanging();
                    this._kol_type = value;
                    this.SendPropertyChanged("kol_type");
                }
            }
        }
        
        /// <summary>
        /// Only optional text column in this class; null is allowed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kol_subtype", DbType="NVarChar(50)")]
        public string kol_subtype {
            get {
                return this._kol_subtype;
            }
            set {
                if ((this._kol_subtype != value)) {
                    this.SendPropertyChanging();
                    this._kol_subtype = value;
                    this.SendPropertyChanged("kol_subtype");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Kol_Tb_Moein", Storage="_Tb_Moeins", ThisKey="kol_id", OtherKey="kol_id")]
        public EntitySet<Tb_Moein> Tb_Moeins {
            get {
                return this._Tb_Moeins;
            }
            set {
                // Assign replaces the set's contents instead of swapping the field, so this object
                // keeps the EntitySet and the callbacks wired in the constructor.
                this._Tb_Moeins.Assign(value);
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanging on this Tb_Kol so the tracker sees the parent change too, then
        /// points the child's back reference here.
        /// </summary>
        private void attach_Tb_Moeins(Tb_Moein entity) {
            this.SendPropertyChanging();
            entity.Tb_Kol = this;
        }
        
        /// <summary>
        /// Clears the child's back reference after notifying; the child's own setter decides what
        /// that does to its key.
        /// </summary>
        private void detach_Tb_Moeins(Tb_Moein entity) {
            this.SendPropertyChanging();
            entity.Tb_Kol = null;
        }
    }

    /// <summary>
    /// Row entity for dbo.Tb_ManualSanad. It owns two child collections, Bedehkar and Bestankar
    /// lines keyed by manualsanad_id, and belongs to exactly one Tb_Year through a non-nullable
    /// year_id.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_ManualSanad")]
    public class Tb_ManualSanad : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _manualsanad_id;

        private string _sanad_date;

        /// <summary>
        /// A plain int with no check against any other value in this class.
        /// </summary>
        private int _attached_count;

        private string _sanad_desc;

        /// <summary>
        /// A non-nullable key, so every row must name a year; detaching the Tb_Year reference
        /// leaves 0 here.
        /// </summary>
        private int _year_id;

        private EntitySet<Tb_ManualSanad_Bedehkar> _Tb_ManualSanad_Bedehkars;

        private EntitySet<Tb_ManualSanad_Bestankar> _Tb_ManualSanad_Bestankars;

        private EntityRef<Tb_Year> _Tb_Year;

        public Tb_ManualSanad()
        {
            // Each set gets its own callback pair, so Bedehkar and Bestankar children are linked
            // independently through their own Tb_ManualSanad properties.
            this._Tb_ManualSanad_Bedehkars = new EntitySet<Tb_ManualSanad_Bedehkar>(new Action<Tb_ManualSanad_Bedehkar>(this.attach_Tb_ManualSanad_Bedehkars), new Action<Tb_ManualSanad_Bedehkar>(this.detach_Tb_ManualSanad_Bedehkars));
            this._Tb_ManualSanad_Bestankars = new EntitySet<Tb_ManualSanad_Bestankar>(new Action<Tb_ManualSanad_Bestankar>(this.attach_Tb_ManualSanad_Bestankars), new Action<Tb_ManualSanad_Bestankar>(this.detach_Tb_ManualSanad_Bestankars));
            this._Tb_Year = default(EntityRef<Tb_Year>);
        }
        
        /// <summary>
        /// Identity key set by the database, read back on insert through AutoSync. Both child sets
        /// match on this value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_manualsanad_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int manualsanad_id
        {
            get
            {
                return this._manualsanad_id;
            }
            set
            {
                if ((this._manualsanad_id != value))
                {
                    this.SendPropertyChanging();
                    this._manualsanad_id = value;
                    this.SendPropertyChanged("manualsanad_id");
                }
            }
        }

        /// <summary>
        /// Required text of at most ten characters, stored as given with no date parsing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sanad_date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string sanad_date
        {
            get
            {
                return this._sanad_date;
            }
            set
            {
                if ((this._sanad_date != value))
                {
                    this.SendPropertyChanging();
                    this._sanad_date = value;
                    this.SendPropertyChanged("sanad_date");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_attached_count", DbType="Int NOT NULL")]
        public int attached_count
        {
            get
            {
                return this._attached_count;
            }
            set
            {
                if ((this._attached_count != value))
                {
                    this.SendPropertyChanging();
                    this._attached_count = value;
                    this.SendPropertyChanged("attached_count");
                }
            }
        }
        
        /// <summary>
        /// Optional description of up to 100 characters; null is allowed by the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sanad_desc", DbType="NVarChar(100)")]
        public string sanad_desc
        {
            get
            {
                return this._sanad_desc;
            }
            set
            {
                if ((this._sanad_desc != value))
                {
                    this.SendPropertyChanging();
                    this._sanad_desc = value;
                    this.SendPropertyChanged("sanad_desc");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_year_id", DbType="Int NOT NULL")]
        public int year_id
        {
            get
            {
                return this._year_id;
            }
            set
            {
                if ((this._year_id != value))
                {
                    // Same guard as in Tb_Hoquq: once Tb_Year is loaded or assigned, year_id must
                    // change through that property.
                    if (this._Tb_Year.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._year_id = value;
                    this.SendPropertyChanged("year_id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_ManualSanad_Tb_ManualSanad_Bedehkar", Storage="_Tb_ManualSanad_Bedehkars", ThisKey="manualsanad_id", OtherKey="manualsanad_id")]
        public EntitySet<Tb_ManualSanad_Bedehkar> Tb_ManualSanad_Bedehkars
        {
            get
            {
                return this._Tb_ManualSanad_Bedehkars;
            }
            set
            {
                // Assign keeps this EntitySet and its callbacks in place rather than replacing the
                // field.
                this._Tb_ManualSanad_Bedehkars.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_ManualSanad_Tb_ManualSanad_Bestankar", Storage="_Tb_ManualSanad_Bestankars", ThisKey="manualsanad_id", OtherKey="manualsanad_id")]
        public EntitySet<Tb_ManualSanad_Bestankar> Tb_ManualSanad_Bestankars
        {
            get
            {
                return this._Tb_ManualSanad_Bestankars;
            }
            set
            {
                // Same Assign behaviour for the Bestankar lines.
                this._Tb_ManualSanad_Bestankars.Assign(value);
            }
        }
        
        /// <summary>
        /// DeleteOnNull=true means that when this reference is set to null, SubmitChanges deletes
        /// the row instead of writing a changed key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_ManualSanad", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public Tb_Year Tb_Year
        {
            get
            {
                return this._Tb_Year.Entity;
            }
            set
            {
                Tb_Year previousValue = this._Tb_Year.Entity;
                if (((previousValue != value) 
                            || (this._Tb_Year.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Tb_Year.Entity = null;
                        previousValue.Tb_ManualSanads.Remove(this);
                    }
                    this._Tb_Year.Entity = value;
                    if ((value != null))
                    {
                        value.Tb_ManualSanads.Add(this);
                        this._year_id = value.year_id;
                    }
                    else
                    {
                        // With a non-nullable key, a cleared year becomes 0 here, while
                        // DeleteOnNull marks the row for deletion.
                        this._year_id = default(int);
                    }
                    this.SendPropertyChanged("Tb_Year");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Notifies on this parent, then points the child at it; adding a line through the set is
        /// enough to link both sides.
        /// </summary>
        private void attach_Tb_ManualSanad_Bedehkars(Tb_ManualSanad_Bedehkar entity)
        {
            this.SendPropertyChanging();
            entity.Tb_ManualSanad = this;
        }
        
        /// <summary>
        /// Mirror of the attach callback: the child's reference is set to null once the line leaves
        /// the set.
        /// </summary>
        private void detach_Tb_ManualSanad_Bedehkars(Tb_ManualSanad_Bedehkar entity)
        {
            this.SendPropertyChanging();
            entity.Tb_ManualSanad = null;
        }

        /// <summary>
        /// Same linking as for Bedehkar lines, applied to the Bestankar set.
        /// </summary>
        private void attach_Tb_ManualSanad_Bestankars(Tb_ManualSanad_Bestankar entity)
        {
            this.SendPropertyChanging();
            entity.Tb_ManualSanad = this;
        }
        
        /// <summary>
        /// Clears the Bestankar child's back reference when it leaves the set.
        /// </summary>
        private void detach_Tb_ManualSanad_Bestankars(Tb_ManualSanad_Bestankar entity)
        {
            this.SendPropertyChanging();
            entity.Tb_ManualSanad = null;
        }
    }
}
#pragma warning restore 1591

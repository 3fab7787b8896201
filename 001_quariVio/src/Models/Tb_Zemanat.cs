/*
 * Maps rows of dbo.Tb_Zemanat to tracked objects keyed by a database-generated zemanat_id, each
 * tied to a Tb_Student through student_code and to a Tb_Year through year_id. Both references
 * follow one pattern: the key setters throw once the matching reference is loaded or assigned, and
 * the reference setters move this row between the old and new parent's Tb_Zemanats collections and
 * copy the parent's key. chek_value, chek_number, bank_name and tozihat are required strings,
 * sanad_date is optional text, and bedehkar_id and bestankar_id are plain required integers with
 * no association.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data.Linq;

namespace quariVio.Models
{
    [Table(Name = "dbo.Tb_Zemanat")]
    public class Tb_Zemanat : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _zemanat_id;

        private string _student_code;

        /// <summary>
        /// Stored as NVarChar(50) text, not as a number.
        /// </summary>
        private string _chek_value;

        private string _chek_number;

        private string _bank_name;

        private string _tozihat;

        /// <summary>
        /// Not nullable, unlike year_id on Tb_Base, so a row without a year still holds 0.
        /// </summary>
        private int _year_id;

        private string _sanad_date;

        /// <summary>
        /// No association is declared on bedehkar_id or bestankar_id, so nothing here keeps them in
        /// step with other rows; callers set them directly.
        /// </summary>
        private int _bedehkar_id;

        private int _bestankar_id;

        private EntityRef<Tb_Student> _Tb_Student;

        private EntityRef<Tb_Year> _Tb_Year;

        /// <summary>
        /// This type has no child sets, so the constructor only starts both references unloaded and
        /// unassigned.
        /// </summary>
        public Tb_Zemanat()
        {
            _Tb_Student = default(EntityRef<Tb_Student>);
            _Tb_Year = default(EntityRef<Tb_Year>);
        }

        /// <summary>
        /// The database assigns the key on insert and AutoSync.OnInsert copies it back, so the
        /// value is 0 until changes are submitted.
        /// </summary>
        [Column(Storage = "_zemanat_id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int zemanat_id
        {
            get
            {
                return _zemanat_id;
            }
            set
            {
                if (_zemanat_id != value)
                {
                    SendPropertyChanging();
                    _zemanat_id = value;
                    SendPropertyChanged("zemanat_id");
                }
            }
        }

        /// <summary>
        /// The column holds at most 10 characters; the setter does not check length.
        /// </summary>
        [Column(Storage = "_student_code", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string student_code
        {
            get
            {
                return _student_code;
            }
            set
            {
                if (_student_code != value)
                {
                    // Once Tb_Student is loaded or assigned, changing only the code would leave it
                    // naming a different student than the reference, so it throws; reassign
                    // Tb_Student instead.
                    if (_Tb_Student.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _student_code = value;
                    SendPropertyChanged("student_code");
                }
            }
        }

        [Column(Storage = "_chek_value", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string chek_value
        {
            get
            {
                return _chek_value;
            }
            set
            {
                if (_chek_value != value)
                {
                    SendPropertyChanging();
                    _chek_value = value;
                    SendPropertyChanged("chek_value");
                }
            }
        }

        [Column(Storage = "_chek_number", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string chek_number
        {
            get
            {
                return _chek_number;
            }
            set
            {
                if (_chek_number != value)
                {
                    SendPropertyChanging();
                    _chek_number = value;
                    SendPropertyChanged("chek_number");
                }
            }
        }

        [Column(Storage = "_bank_name", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string bank_name
        {
            get
            {
                return _bank_name;
            }
            set
            {
                if (_bank_name != value)
                {
                    SendPropertyChanging();
                    _bank_name = value;
                    SendPropertyChanged("bank_name");
                }
            }
        }

        [Column(Storage = "_tozihat", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string tozihat
        {
            get
            {
                return _tozihat;
            }
            set
            {
                if (_tozihat != value)
                {
                    SendPropertyChanging();
                    _tozihat = value;
                    SendPropertyChanged("tozihat");
                }
            }
        }

        [Column(Storage = "_year_id", DbType = "Int NOT NULL")]
        public int year_id
        {
            get
            {
                return _year_id;
            }
            set
            {
                if (_year_id != value)
                {
                    // Same guard as student_code, applied to the Tb_Year reference.
                    if (_Tb_Year.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _year_id = value;
                    SendPropertyChanged("year_id");
                }
            }
        }

        /// <summary>
        /// Nullable text of at most 10 characters; the code stores it as given and does not parse
        /// it as a date.
        /// </summary>
        [Column(Storage = "_sanad_date", DbType = "NVarChar(10)")]
        public string sanad_date
        {
            get
            {
                return _sanad_date;
            }
            set
            {
                if (_sanad_date != value)
                {
                    SendPropertyChanging();
                    _sanad_date = value;
                    SendPropertyChanged("sanad_date");
                }
            }
        }

        [Column(Storage = "_bedehkar_id", DbType = "Int NOT NULL")]
        public int bedehkar_id
        {
            get
            {
                return _bedehkar_id;
            }
            set
            {
                if (_bedehkar_id != value)
                {
                    SendPropertyChanging();
                    _bedehkar_id = value;
                    SendPropertyChanged("bedehkar_id");
                }
            }
        }

        [Column(Storage = "_bestankar_id", DbType = "Int NOT NULL")]
        public int bestankar_id
        {
            get
            {
                return _bestankar_id;
            }
            set
            {
                if (_bestankar_id != value)
                {
                    SendPropertyChanging();
                    _bestankar_id = value;
                    SendPropertyChanged("bestankar_id");
                }
            }
        }

        [Association(Name = "Tb_Student_Tb_Zemanat", Storage = "_Tb_Student", ThisKey = "student_code", OtherKey = "student_code", IsForeignKey = true)]
        public Tb_Student Tb_Student
        {
            get
            {
                return _Tb_Student.Entity;
            }
            set
            {
                Tb_Student previousValue = _Tb_Student.Entity;
                // Passes on a different student, or on the first assignment even of the current
                // value, which marks the reference assigned.
                if (previousValue != value || !_Tb_Student.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The field is cleared before Remove is called on the old student's
                        // Tb_Zemanats, so any callback that sets Tb_Student to null finds null
                        // equal to null and returns without looping.
                        _Tb_Student.Entity = null;
                        previousValue.Tb_Zemanats.Remove(this);
                    }
                    _Tb_Student.Entity = value;
                    if (value != null)
                    {
                        // The field already holds value when Add runs, so a callback that sets
                        // Tb_Student to this student finds nothing to change; the code is then
                        // copied from the student.
                        value.Tb_Zemanats.Add(this);
                        _student_code = value.student_code;
                    }
                    else
                    {
                        // Clearing the student sets student_code to null directly; only the
                        // Tb_Student change is announced.
                        _student_code = null;
                    }
                    SendPropertyChanged("Tb_Student");
                }
            }
        }

        /// <summary>
        /// DeleteOnNull = true tells LINQ to SQL to delete this row on submit when Tb_Year is set
        /// to null; DeleteRule names a cascade rule for the relationship.
        /// </summary>
        [Association(Name = "Tb_Year_Tb_Zemanat", Storage = "_Tb_Year", ThisKey = "year_id", OtherKey = "year_id", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
        public Tb_Year Tb_Year
        {
            get
            {
                return _Tb_Year.Entity;
            }
            set
            {
                Tb_Year previousValue = _Tb_Year.Entity;
                // Example: changing Tb_Year from year X to year Y clears the field, removes this
                // row from X.Tb_Zemanats, stores Y, adds the row to Y.Tb_Zemanats and sets year_id
                // to Y.year_id, then raises one change for Tb_Year.
                if (previousValue != value || !_Tb_Year.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previousValue != null)
                    {
                        _Tb_Year.Entity = null;
                        previousValue.Tb_Zemanats.Remove(this);
                    }
                    _Tb_Year.Entity = value;
                    if (value != null)
                    {
                        value.Tb_Zemanats.Add(this);
                        _year_id = value.year_id;
                    }
                    else
                    {
                        // With no year, year_id drops to 0, the int default.
                        _year_id = default(int);
                    }
                    SendPropertyChanged("Tb_Year");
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

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Shared by every changing notification; the empty property name tells handlers only that
        /// something on this row will change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}

// Stand-in for the connection commands of the absent TR3NET2008Lib.TR3RWController that src/ calls.
namespace TR3NET2008Lib
{
    public partial class TR3RWController
    {
        /// <summary>Changes the reader's serial speed; the reader takes it after its answer.</summary>
        public TR3_CommandResult SetSerialSpd(TR3_SerialSpd spd) { return Exec("SetSerialSpd", spd); }
    }
}

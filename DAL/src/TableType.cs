/*
 * Names ten table kinds; members take default values 0 through 9.
 */
namespace DAL
{
    public enum TableType
    {
        ModelGroup, MaterialGroup, OlModelGroup, OlMaterialGroup,
        Models, Materials, LastUsed, Options, DeleteTrigger, LocalFile
    }
}

/*
 * Three builder modes: allColumns (0), changesOnly (1) and changesDelta (2).
 */
namespace FrontEnd.Common.ModelInfo;

public enum eSqlBuilderType
{
	allColumns,
	changesOnly,
	changesDelta
}

/*
 * Equip choices valued 0 to 3, with 선택안함 as the zero value and the default.
 */
namespace T.Storage
{
	public enum Equip
	{
		선택안함,
		일반마석,
		고급마석,
		전설마석,
		None = 선택안함,
    }
}

/// <summary>
/// Names sound effects by index: None is -1, the effects are numbered from zero, and End follows
/// the last effect.
/// </summary>
public enum SFXType : int
{
	None = -1,
	EnableBtn,
	DisableBtn,
	AchComplete,
	GetGold,
	HitEnemy,
	HitEnemyCritical,
	EnemyDead,
	BossDead,
	StageClear,
	Warning,
	Rullet,
	RulletIn,
	SellItem,
	CutIn,
	RaidResult,
	MiniGameResult,
	TimeOver,
	StageDoorMove,
	StageDoorClose,
	ShootingStar,
	End
}

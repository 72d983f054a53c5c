"""Stand-in for snapCom.py, the helper script that the setup tool starts to reach its wireless
devices through a USB radio stick, and for the stick and the radio network behind it.

    python3 snapCom.py [port] [licensefile]

It speaks the protocol that 008's PythonCommunicator writes and reads: one JSON object per line,
{"type", "data", "address"}, with the MessageType numbers. A small network is held in memory;
each command gets an answer computed from that state, and a device hears only while it is on the
stick's channel. A command that a device refuses is answered with an Error message. The port is
not opened. The radio licence file cannot be verified here, so a start with one is refused.
"""
import json
import os
import random
import sys
import time

ERROR, CONNECTED, COMMAND, RESPONSE, HEARTBEAT, BROADCAST_COMMAND, BROADCAST_RESPONSE, \
    DISCONNECTED, FIRMWARE_START, FIRMWARE_PROGRESS, FIRMWARE_COMPLETE, READ_ERRORS, CLOSE = range(13)
NONE = "00.00.00"
SLOTS = ["WR1", "WR2", "WR3", "WTXM"]
BRIDGE = "5D.00.01"


def device(address, model, name, channel=4, rev="2.3", battery="999", receiver=NONE, slots=None, signal=70):
    return {"address": address, "model": model, "nv": {4: str(channel), 8: name}, "channel": channel,
            "rev": rev, "battery": battery, "receiver": receiver, "slots": slots or {}, "signal": signal,
            "antenna": "0", "unlock": 1234, "locked": True, "maintenance": False, "setup": False}


NETWORK = [
    device("5D.A1.01", "WRX-R", "Lobby_Receiver", slots={"WR1": "5D.B2.02", "WR2": NONE, "WR3": NONE, "WTXM": "5D.C3.03"}),
    device("5D.B2.02", "WR", "Hall_Repeater", rev="1.8", battery="85", receiver="5D.A1.01", signal=64),
    device("5D.C3.03", "WTX-M", "Door_Transmitter", rev="1.4", battery="15", receiver="5D.A1.01", signal=52),
    device("5D.D4.04", "WR", "Spare_Repeater", rev="1.8", battery="External Power"),
    device("5D.E5.05", "WRX-R", "Annex_Receiver", channel=7, rev="2.1", slots={"WR1": NONE, "WR2": NONE, "WR3": NONE, "WTXM": NONE}),
]
stick = {"channel": 4}


class Refused(Exception):
    pass


def send(kind, data="", address=None):
    sys.stdout.write(json.dumps({"type": kind, "data": data, "address": address}) + "\n")
    sys.stdout.flush()


def reachable(address):
    return next((d for d in NETWORK if d["address"] == address and d["channel"] == stick["channel"]), None)


def value(param):
    # Parameters carry their type as the first letter: i (integer), s (string), a (address).
    return int(param[1:]) if param[0] == "i" else param[1:]


def receiver_of(dev):
    if dev["model"] != "WRX-R":
        raise Refused("not a receiver")
    return dev


def paired(dev, slot):
    return [reachable(dev["slots"][slot])] if dev["slots"][slot] != NONE else []


def errors(dev):
    found = []
    for slot in SLOTS:
        if dev["slots"][slot] != NONE:
            other = reachable(dev["slots"][slot])
            name = "WTX-M" if slot == "WTXM" else slot
            if other is None:
                found.append(name + " Communication Error")
            elif other["battery"].isdigit() and int(other["battery"]) < 20:
                found.append(name + " Low Battery")
    if dev["maintenance"]:
        found.append("WSS System - Setup Mode")
    return ", ".join(found)


def battery(dev, slot):
    if dev["slots"][slot] == NONE:
        return "Not Paired"
    other = reachable(dev["slots"][slot])
    return other["battery"] if other else "999"


def maintenance_status(dev, slot):
    if not dev["maintenance"]:
        return "Maintenance Mode Disabled"
    return "Ready" if all(paired(dev, slot)) else "Not Ready"


def all_ready(dev):
    return all(all(paired(dev, slot)) for slot in SLOTS)


def signals(dev):
    # Inbound fields 0 to 2 for WR1 to WR3 and 3 for the WTX-M; outbound from field 7 down, one per
    # paired node in path order, so the WTX-M's follows the paired repeaters'.
    fields = ["255"] * 8
    out = 7
    for i, slot in enumerate(SLOTS):
        other = paired(dev, slot)
        if other and other[0]:
            fields[i] = str(other[0]["signal"])
            fields[out] = str(other[0]["signal"] - 3)
        out -= len(other)
    return ",".join(fields)


def energy():
    # One reading per channel 1 to 13: the strongest device heard there, else background noise.
    return ",".join(str(max([d["signal"] for d in NETWORK if d["channel"] == channel] or [random.randint(1, 10)]))
                    for channel in range(1, 14))


def set_slot(dev, slot, address):
    receiver_of(dev)["slots"][slot] = address
    return ""


def set_flag(dev, flag, on):
    receiver_of(dev)[flag] = on
    return ""


def unlock(dev, pin):
    if pin != 8246 - dev["unlock"] * 2:
        return "Incorrect Password"
    dev["locked"] = False
    return "Unlocked"


def set_antenna(dev, antenna):
    if receiver_of(dev)["rev"] < "2.2":
        raise Refused("antenna setting not supported")
    dev["antenna"] = antenna
    return ""


def reboot(dev):
    # A reboot brings the radio up on the saved channel.
    dev["channel"] = int(dev["nv"][4])
    dev["locked"] = True
    return ""


def save_nv(dev, params):
    dev["nv"][params[0]] = str(params[1]) if len(params) > 1 else ""
    return ""


COMMANDS = {
    "loadNvParam": lambda d, p: d["nv"].get(p[0], ""),
    "saveNvParam": save_nv,
    "getPercentLq": lambda d, p: str(d["signal"] + 20),
    "readSoftwareRev": lambda d, p: d["rev"],
    "readErrors": lambda d, p: errors(receiver_of(d)),
    "readUnlockCode": lambda d, p: str(d["unlock"]),
    "unlockdevice": lambda d, p: unlock(d, p[0]),
    "forceOTAlock": lambda d, p: d.update(locked=True) or "",
    "reboot": lambda d, p: reboot(d),
    "readWRXRMAC": lambda d, p: d["receiver"],
    "setWRXRMAC": lambda d, p: d.update(receiver=p[0]) or "",
    "readAllMACs": lambda d, p: ",".join(receiver_of(d)["slots"][slot] for slot in SLOTS),
    "readAntenna": lambda d, p: receiver_of(d)["antenna"],
    "setAntennaF": lambda d, p: set_antenna(d, "0"),
    "setAntennaUFL": lambda d, p: set_antenna(d, "16"),
    "enableMaintenanceMode": lambda d, p: set_flag(d, "maintenance", True),
    "disableMaintenanceMode": lambda d, p: set_flag(d, "maintenance", False),
    "readMaintEnabledStatus": lambda d, p: "Maintenance Mode " + ("Enabled" if receiver_of(d)["maintenance"] else "Disabled"),
    "readMaintReadyStatus": lambda d, p: "Ready" if receiver_of(d)["maintenance"] and all_ready(d) else "Not Ready",
    "clearMaintReadyFlags": lambda d, p: receiver_of(d) and "",
    "enableSetupMode": lambda d, p: set_flag(d, "setup", True),
    "disableSetupMode": lambda d, p: set_flag(d, "setup", False),
    "readSetupReadyStatus": lambda d, p: "Setup Mode Ready" if receiver_of(d)["setup"] and all_ready(d) else "Setup Mode Not Ready",
    "readSignalStrengths": lambda d, p: signals(receiver_of(d)),
    "readsystemNodenumber": lambda d, p: str(1 + sum(1 for slot in SLOTS if receiver_of(d)["slots"][slot] != NONE)),
    "ClearSWRevFlags": lambda d, p: receiver_of(d) and "",
    "ClearUserDefNV": lambda d, p: save_nv(d, [8]),
}
for _slot in SLOTS:
    _name = "WTXM" if _slot == "WTXM" else _slot
    COMMANDS["read%sMAC" % _name] = lambda d, p, s=_slot: receiver_of(d)["slots"][s]
    COMMANDS["set%sMAC" % _name] = lambda d, p, s=_slot: set_slot(d, s, p[0])
    COMMANDS["clear%sMAC" % _name] = lambda d, p, s=_slot: set_slot(d, s, NONE)
    COMMANDS["read%sMaintStatus" % _name] = lambda d, p, s=_slot: maintenance_status(receiver_of(d), s)
    COMMANDS["read%sFirmCompat" % _name] = lambda d, p: receiver_of(d) and "Compatible"
    COMMANDS["read%sbattpercentage" % _name] = lambda d, p, s=_slot: battery(receiver_of(d), s)
COMMANDS["readWTXMCompatibility"] = COMMANDS.pop("readWTXMFirmCompat")


def command(data, address):
    name, _, rest = data.partition(" ")
    params = [value(p) for p in rest.replace(",", " ").split()]
    if address == BRIDGE and name == "setChannel":
        stick["channel"] = params[0]
        return send(RESPONSE, "", address)
    if address == BRIDGE and name == "scanEnergy":
        return send(RESPONSE, energy(), address)
    dev = reachable(address)
    if dev is None:
        return
    if name == "setChannel":
        send(RESPONSE, "", address)
        dev["channel"] = params[0]
        return
    if name not in COMMANDS:
        return send(ERROR, "%s: unknown command %s" % (address, name), address)
    try:
        send(RESPONSE, COMMANDS[name](dev, params), address)
    except Refused as refusal:
        send(ERROR, "%s: %s refused, %s" % (address, name, refusal), address)


def upload(path, address):
    dev = reachable(address)
    if dev is None or dev["locked"] or not os.path.isfile(path) or os.path.getsize(path) == 0:
        return send(FIRMWARE_COMPLETE, "4", address)
    for step in range(1, 5):
        time.sleep(0.05)
        send(FIRMWARE_PROGRESS, "%.2f" % (step / 4.0), address)
    dev["locked"] = True
    send(FIRMWARE_COMPLETE, "3", address)


def main():
    if len(sys.argv) > 2:
        send(ERROR, "Radio licence file %s could not be verified" % sys.argv[2])
        return
    send(CONNECTED, "", BRIDGE)
    for line in iter(sys.stdin.readline, ""):
        line = line.strip()
        if line == "exit":
            return
        try:
            message = json.loads(line)
        except ValueError:
            continue
        kind, data, address = message.get("type"), message.get("data") or "", message.get("address")
        if kind == CLOSE:
            return
        if kind == COMMAND:
            command(data, address)
        elif kind == BROADCAST_COMMAND and data.strip() == "readModel":
            for dev in NETWORK:
                if dev["channel"] == stick["channel"]:
                    send(BROADCAST_RESPONSE, dev["model"], dev["address"])
        elif kind == READ_ERRORS:
            for dev in NETWORK:
                if dev["model"] == "WRX-R" and dev["channel"] == stick["channel"]:
                    send(READ_ERRORS, errors(dev), dev["address"])
        elif kind == FIRMWARE_START:
            upload(data, address)


if __name__ == "__main__":
    main()
